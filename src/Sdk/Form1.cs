using System;






using System.Windows.Forms;

using System.Xml;

using System.IO;



namespace Sdk

{
    public partial class Form1 : Form

    {

        /// <summary>
        /// Starts at positive infinity, so any finite elapsed time compares as smaller.
        /// </summary>
        internal static double seconds=double.PositiveInfinity;
        internal static double seconds2=seconds;



        public Form1()

        {  

            InitializeComponent();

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
        /// Returns -1 if any cell is zero or negative, 0 when all 81 are positive; the array must
        /// hold at least 81 elements.
        /// </summary>
        internal static int CheckAllFilled(int[,] numbers)

        {

            int[,] copy = new int[9, 9];

            // Array.Copy treats both 2D arrays as flat, so a 9x9 source copies row by row
            // unchanged.
            Array.Copy(numbers, copy, numbers.Length);

            for (int i = 0; i < 9; i++)

            {

                for (int j = 0; j < 9; j++)

                {

                    if (copy[i, j] <= 0)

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
        internal static int WriteFile(string flname, string shortflnm, int[,] answers, TextBox[,] tb1, TextBox[,] tb2)

        {

            try

            {

                XmlWriterSettings settings = new XmlWriterSettings();

                settings.Indent = true;

                settings.OmitXmlDeclaration = true;

                // XmlWriter.Create overwrites an existing file at flname.
                XmlWriter w = XmlWriter.Create(flname, settings);

                // shortflnm becomes the root element name, so it must be a valid XML name.
                w.WriteStartElement(shortflnm);

                for (int i = 0; i < 9; i++)

                {

                    for (int j = 0; j < 9; j++)

                    {

                        // Cell (2,5) becomes element "row2row5".
                        w.WriteStartElement("row" + i.ToString() + "row" + j.ToString());

                        var data = answers[i, j];

                        w.WriteString(data.ToString());

                        w.WriteEndElement();

                    }

                }

                for (int i = 0; i < 9; i++)

                {

                    for (int j = 0; j < 9; j++)

                    {

                        w.WriteStartElement("hints" + i.ToString() + "hints" + j.ToString());

                        w.WriteString(tb1[i, j].Text.ToString());

                        w.WriteEndElement();

                    }

                }

                for (int i = 0; i < 9; i++)

                {

                    for (int j = 0; j < 9; j++)

                    {

                        w.WriteStartElement("responses" + i.ToString() + "responses" + j.ToString());

                        // Empty responses are saved as "0" so every element has text.
                        if (tb2[i, j].Text != "")

                        {

                            w.WriteString(tb2[i, j].Text);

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

                MessageBox.Show("there was an error writing your saved game.");

            }

            return 0;

        }

    }

}
