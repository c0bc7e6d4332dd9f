using System.Drawing;

namespace Square
{
	/// <summary>
	/// This draws the ant that walks on the squares, facing up and scaled to the square.
	/// </summary>
	public class Ant
	{
		public static void DrawTheAnt(Graphics g, int width, int height)
		{
			// the centre line of the ant
			float centerW = width / 2f;

			// the legs and antennae, three legs on each side of the thorax
			Pen legPen = new Pen(Color.Black, 1 + width / 60);
			// side is -1 then 1, mirroring each leg and antenna about the centre line.
			for (int side = -1; side <= 1; side += 2)
			{
				g.DrawLine(legPen, centerW, height * 0.38f, centerW + side * width * 0.25f, height * 0.28f);
				g.DrawLine(legPen, centerW, height * 0.42f, centerW + side * width * 0.27f, height * 0.42f);
				g.DrawLine(legPen, centerW, height * 0.46f, centerW + side * width * 0.25f, height * 0.58f);
				g.DrawLine(legPen, centerW, height * 0.22f, centerW + side * width * 0.1f, height * 0.1f);
			}
			legPen.Dispose();

			// the head, the thorax and the abdomen
			g.FillEllipse(Brushes.Black, centerW - width * 0.08f, height * 0.2f, width * 0.16f, height * 0.14f);
			// The bodies come after the legs to cover their inner ends; the thorax runs from 0.33
			// to 0.51, so it overlaps both head and abdomen.
			g.FillEllipse(Brushes.Black, centerW - width * 0.06f, height * 0.33f, width * 0.12f, height * 0.18f);
			g.FillEllipse(Brushes.Black, centerW - width * 0.1f, height * 0.5f, width * 0.2f, height * 0.3f);

		} // end of DrawTheAnt

	} // end of Ant
}
