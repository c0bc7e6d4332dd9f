using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Square
{
	/// <summary>
	/// This is a standard path square. With a 180 direction through pathway
	/// </summary>
	public class StraightSquare : StandardSquare
	{
		private System.ComponentModel.IContainer components = null;
	
		public StraightSquare()
		{
			InitializeComponent();
		}

		public override string Directions
		{
			get{ return "TOPBOTTOM"; }
		}

        public override string SquareType
        {
            get
            {
                return "TOPBOTTOM";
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
			this.Name = "StraightSquare";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
		}

		private void OnPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Get the graphics object.
			Graphics g = e.Graphics;

			// Define rectangle and draw.
			int centerW = this.Width / 2;
			// A full-height strip over the middle half of the width: at 100 wide it spans columns
			// 25 to 75.
			Rectangle path = new Rectangle(centerW / 2, 0, centerW, this.Height);
			g.FillRectangle(this.PathBrush, path);

			// if the critter is an ant draw it
			if (this.CritterIsAnt == true)
			{
				// if there is a pathPheromone draw a small bar.
				if (this.DrawPheromones == true && this.PathPheromone > 0)
				{
					double height = this.Height;
					// The bar grows up from the bottom edge in column 1, and its length is
					// PathPheromone / MaxPathPheromone of the height; the ant is drawn after it.
					g.DrawLine(this.PathPheromonePen, 1, (int)height, 1, (int)(height-(height/this.MaxPathPheromone)*this.PathPheromone));
				}

                if (this.DrawAnt == true) Ant.DrawTheAnt(g, this.Width, this.Height);

			}

		} // end of OnPaint

	} // end of StraightSquare
}
