using System;
using System.Drawing;
using System.Windows.Forms;
using Square;

namespace Example
{
	/// <summary>
	/// This opens one form with one square of each kind side by side, as the library gives them.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Windows Forms needs the single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			StandardSquare[] squares = { new StandardSquare(), new StraightSquare(), new HorizSquare(),
				new TopLeftSquare(), new TopRightSquare(), new NestSquare() };

			Form form = new Form();
			form.Text = "Squares";
			// Six squares at 110 px steps plus a 10 px margin give 670 by 120, leaving 10 px
			// around each 100 px square.
			form.ClientSize = new Size(squares.Length * 110 + 10, 120);

			for (int i = 0; i < squares.Length; i++)
			{
				StandardSquare square = squares[i];

				// what a square needs before it paints
				square.Location = new Point(10 + i * 110, 10);
				square.Size = new Size(100, 100);
				square.BorderStyle = BorderStyle.FixedSingle;
				square.PathBrush = Brushes.SandyBrown;
				square.PathPheromonePen = new Pen(Color.Green, 3);
				square.MaxPathPheromone = 100;

				// an ant with a pheromone bar on every other square, none on the rest
				square.CritterIsAnt = i % 2 == 1;
				square.DrawAnt = square.CritterIsAnt;
				square.DrawPheromones = square.CritterIsAnt;
				// The nest, at index 5, stores 75 but reads as 95.
				square.PathPheromone = 15 * i;

				form.Controls.Add(square);
				Console.WriteLine(square.Name + ": " + square.Directions + ", " + square.SquareType);
			}

			Application.Run(form);

		} // end of Main

	} // end of Program
}
