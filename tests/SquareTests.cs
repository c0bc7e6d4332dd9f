/*
 * Tests the square controls by painting each one into a 100 by 100 bitmap through Paint and
 * reading single pixels at fixed points. Each test sets the square's own properties before calling
 * Paint, which only sets size, path brush and pheromone pen. The expected colours are red for
 * path, blue for the pheromone bar, black for the ant and purple for the nest centre.
 */
using System;
using System.Drawing;
using Square;
using Xunit;

namespace Tests
{
	/// <summary>
	/// These paint the real squares into a bitmap and read its pixels.
	/// </summary>
	public class SquareTests
	{
		// paints a 100 by 100 square with a red path and a blue pheromone pen
		private static Bitmap Paint(StandardSquare square)
		{
			// The probe points at 10, 50, 65 and 90 assume this 100 pixel size.
			square.Size = new Size(100, 100);
			square.PathBrush = Brushes.Red;
			square.PathPheromonePen = new Pen(Color.Blue, 1);
			Bitmap bitmap = new Bitmap(100, 100);
			square.DrawToBitmap(bitmap, new Rectangle(0, 0, 100, 100));
			return bitmap;
		}

		private static bool Is(Bitmap bitmap, int x, int y, Color color)
		{
			// Compares ARGB values, because Color equality also compares names, so a named colour
			// would not equal an unnamed pixel of the same value.
			return bitmap.GetPixel(x, y).ToArgb() == color.ToArgb();
		}

		// arms are the top, bottom, left and right of the square, then its centre
		[Theory]
		[InlineData(typeof(StandardSquare), "", "", "")]
		[InlineData(typeof(StraightSquare), "TOPBOTTOM", "TOPBOTTOM", "TB")]
		[InlineData(typeof(HorizSquare), "LEFTRIGHT", "LEFTRIGHT", "LR")]
		[InlineData(typeof(TopLeftSquare), "TOPLEFT", "TOPLEFT", "TL")]
		[InlineData(typeof(TopRightSquare), "TOPRIGHT", "TOPRIGHT", "TR")]
		[InlineData(typeof(NestSquare), "ALL", "NEST", "TBLR")]
		public void EachKindPaintsItsArmsAndNamesItsDirections(Type kind, string directions, string squareType, string arms)
		{
			StandardSquare square = (StandardSquare)Activator.CreateInstance(kind);
			Bitmap bitmap = Paint(square);

			Assert.Equal(directions, square.Directions);
			Assert.Equal(squareType, square.SquareType);
			// For example, arms "TL" expects red at the top and left probes and no red at the
			// bottom or right.
			Assert.Equal(arms.Contains("T"), Is(bitmap, 50, 10, Color.Red));
			Assert.Equal(arms.Contains("B"), Is(bitmap, 50, 90, Color.Red));
			Assert.Equal(arms.Contains("L"), Is(bitmap, 10, 50, Color.Red));
			Assert.Equal(arms.Contains("R"), Is(bitmap, 90, 50, Color.Red));
			// The centre is expected to be red for any kind with arms except the nest, whose
			// centre the next assertion expects to be purple.
			Assert.Equal(arms != "" && kind != typeof(NestSquare), Is(bitmap, 50, 50, Color.Red));
			Assert.Equal(kind == typeof(NestSquare), Is(bitmap, 50, 50, Color.Purple));
			Assert.False(Is(bitmap, 10, 10, Color.Red));
		}

		[Theory]
		[InlineData(true, true, true)]
		[InlineData(true, false, false)]
		[InlineData(false, true, false)]
		public void TheAntIsDrawnOnlyWhenTheCritterIsAnAntAndDrawAntIsSet(bool critterIsAnt, bool drawAnt, bool drawn)
		{
			StraightSquare square = new StraightSquare();
			square.CritterIsAnt = critterIsAnt;
			square.DrawAnt = drawAnt;
			Bitmap bitmap = Paint(square);

			// At this size, (50, 65) lies inside the abdomen ellipse that Ant.DrawTheAnt fills,
			// which spans x 40 to 60 and y 50 to 80.
			Assert.Equal(drawn, Is(bitmap, 50, 65, Color.Black));
			Assert.Equal(!drawn, Is(bitmap, 50, 65, Color.Red));
		}

		// the bar at the left edge rises from the bottom to the row given
		[Theory]
		[InlineData(typeof(StraightSquare), 50, true, 50)]
		[InlineData(typeof(StraightSquare), 0, true, 100)]
		[InlineData(typeof(StraightSquare), 50, false, 100)]
		[InlineData(typeof(NestSquare), 30, true, 50)]
		public void ThePheromoneBarRisesToThePathPheromone(Type kind, int pathPheromone, bool drawPheromones, int top)
		{
			StandardSquare square = (StandardSquare)Activator.CreateInstance(kind);
			square.CritterIsAnt = true;
			square.DrawPheromones = drawPheromones;
			square.MaxPathPheromone = 100;
			square.PathPheromone = pathPheromone;
			Bitmap bitmap = Paint(square);

			for (int y = 0; y < 100; y++)
			{
				// With PathPheromone 50 of 100, top is 50, so rows 50 to 99 must be blue and rows
				// 0 to 49 must not be. A top of 100 expects no blue row.
				Assert.True(Is(bitmap, 1, y, Color.Blue) == (y >= top), "row " + y);
			}
		}

	} // end of SquareTests
}
