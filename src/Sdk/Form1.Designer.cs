using System;

using System.Drawing;

using System.Windows.Forms;



namespace Sdk

{

    partial class Form1

    {

        /// <summary>
        /// The hints, the digits that the puzzle gives; read-only.
        /// </summary>
        internal TextBox[,] hints = new TextBox[9, 9];

        /// <summary>
        /// The player's responses, one character each, at the same places as the hints.
        /// </summary>
        internal TextBox[,] responses = new TextBox[9, 9];

        /// <summary>
        /// The solution grid.
        /// </summary>
        internal int[,] answers = new int[9, 9];



        private void InitializeComponent()

        {

            this.SuspendLayout();

            this.Font = new Font(FontFamily.GenericSansSerif, 14F);

            for (int i = 0; i < 9; i++)

            {

                for (int j = 0; j < 9; j++)

                {

                    hints[i, j] = new TextBox();

                    hints[i, j].ReadOnly = true;

                    responses[i, j] = new TextBox();

                    responses[i, j].MaxLength = 1;

                    // A small gap stands between the 3x3 boxes.
                    foreach (TextBox box in new[] { hints[i, j], responses[i, j] })

                    {

                        box.SetBounds(12 + j * 36 + j / 3 * 6, 12 + i * 36 + i / 3 * 6, 34, 34);

                        box.TextAlign = HorizontalAlignment.Center;

                        this.Controls.Add(box);

                    }

                }

            }

            string[] names = { "New game", "Hint", "Check", "Save" };

            EventHandler[] handlers = { NewGame_Click, Hint_Click, Check_Click, Save_Click };

            for (int k = 0; k < names.Length; k++)

            {

                Button button = new Button();

                button.Text = names[k];

                button.SetBounds(12 + k * 84, 358, 78, 34);

                button.Font = new Font(FontFamily.GenericSansSerif, 9F);

                button.Click += handlers[k];

                this.Controls.Add(button);

            }

            this.ClientSize = new Size(358, 404);

            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            this.Text = "Sudoku";

            this.Load += NewGame_Click;

            this.ResumeLayout(false);

        }

    }

}
