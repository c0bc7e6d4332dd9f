using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Square
{
	/// <summary>
	/// This square is for horizontal pathways
	/// </summary>
	public class HorizSquare : StandardSquare
	{
		private System.ComponentModel.IContainer components = null;
	
		public HorizSquare()
		{
			InitializeComponent();
		}

		public override string Directions
		{
			get { return "LEFTRIGHT"; }
		}

        public override string SquareType
        {
            get
            {
                return "LEFTRIGHT";
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.Name = "HorizSquare";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
		}

		private void OnPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Get the graphics object.
			Graphics g = e.Graphics;

			// Define rectangle and draw.
			int centerH = this.Height / 2;
			// A band across the full width that covers the middle half of the height: at 100 high
			// it spans rows 25 to 75.
			Rectangle path = new Rectangle(0, centerH / 2, this.Width, centerH);
			g.FillRectangle(this.PathBrush, path);

			// if the critter is an ant draw it
			if (this.CritterIsAnt == true)
			{
				// if there is a pathPheromone draw a small bar.
				if (this.DrawPheromones == true && this.PathPheromone > 0)
				{
					double height = this.Height;
					// height is a double so the ratio keeps its fraction: 100 high,
					// MaxPathPheromone 100 and PathPheromone 50 give a bar from row 100 up to row
					// 50.
					g.DrawLine(this.PathPheromonePen, 1, (int)height, 1, (int)(height-(height/this.MaxPathPheromone)*this.PathPheromone));
				}

                if (this.DrawAnt == true) Ant.DrawTheAnt(g, this.Width, this.Height);

			}

		} // end of OnPaint

	} // end of HorizSquare
}
