using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Square
{
	/// <summary>
	/// This is a path square with a direction between top and left.
	/// </summary>
	public class TopLeftSquare : StandardSquare
	{
		private System.ComponentModel.IContainer components = null;
	
		public TopLeftSquare()
		{
			InitializeComponent();
		}

		public override string Directions
		{
			get{ return "TOPLEFT"; }
		}

        public override string SquareType
        {
            get
            {
                return "TOPLEFT";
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
			this.Name = "TopLeftSquare";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
		}

		private void OnPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Get the graphics object.
			Graphics g = e.Graphics;

			// Define rectangle and draw.
					int centerW = this.Width / 2;
					int centerH = this.Height / 2;
					// The top and left arms each share an edge with the centre block, so together
					// they make one path bending from top to left; at 100 by 100 the centre spans
					// 25 to 75.
					Rectangle pathTop = new Rectangle(centerW / 2, 0, centerW, centerH /2);
					Rectangle pathLeft = new Rectangle(0, centerH / 2, centerW / 2, centerH);
					Rectangle pathCenter = new Rectangle(centerW/2, centerH/2, centerW, centerH);
					g.FillRectangle(this.PathBrush, pathTop);
					g.FillRectangle(this.PathBrush, pathLeft);
					g.FillRectangle(this.PathBrush, pathCenter);

			// if the critter is an ant draw it
			if (this.CritterIsAnt == true)
			{
				// if there is a pathPheromone draw a small bar.
				if (this.DrawPheromones == true && this.PathPheromone > 0)
				{
					double height = this.Height;
					// The same bar as the other squares: PathPheromone 40 with MaxPathPheromone
					// 100 on a 100-high square reaches row 60.
					g.DrawLine(this.PathPheromonePen, 1, (int)height, 1, (int)(height-(height/this.MaxPathPheromone)*this.PathPheromone));
				}

                if (this.DrawAnt == true)Ant.DrawTheAnt(g, this.Width, this.Height);

			}

		} // end of OnPaint

	} // end of TopLeftSquare
}
