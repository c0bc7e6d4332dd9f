using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Square
{
	/// <summary>
	/// This square is for the starting and home square.
	/// </summary>
	public class NestSquare : StandardSquare
	{
		private Color cNestColor;
		public Color NestColor
		{
			get { return cNestColor; }
			set { cNestColor = value; }
		}

		public override string Directions
		{
			get { return "ALL"; }
		}

        public override string SquareType
        {
            get
            {
                return "NEST";
            }
        }

		/// <summary>
		/// Reads 20 above the stored value, so a stored 0 still shows a bar and a stored 30 reads
		/// as 50; the setter stores the value as given.
		/// </summary>
		public override int PathPheromone
		{
			set { base.PathPheromone = value; }
			get { return (base.PathPheromone + 20); }
		}

		private System.ComponentModel.IContainer components = null;
	
		public NestSquare()
		{
			InitializeComponent();
			this.NestColor = Color.Purple;
			this.IsHomeSquare = true;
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
			this.Name = "NestSquare";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
		}

		private void OnPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Get the graphics object.
			Graphics g = e.Graphics;

			// Define rectangle and draw.
			int centerW = this.Width / 2;
			int centerH = this.Height / 2;

			// fill the path
			Rectangle pathBottom = new Rectangle(centerW / 2, this.Height - centerH / 2, centerW, centerH/2);
			// The right and bottom arms are placed back from the far edge: at 100 by 100 they
			// start at 75 and are 25 thick.
			Rectangle pathRight = new Rectangle(this.Width - centerW / 2, centerH / 2, centerW /2 , centerH);
			// The centre and the four arms form a cross; the corners stay unpainted.
			Rectangle pathCenter = new Rectangle(centerW/2, centerH/2, centerW, centerH);
			Rectangle pathTop = new Rectangle(centerW / 2, 0, centerW, centerH /2);
			Rectangle pathLeft = new Rectangle(0, centerH / 2, centerW / 2, centerH);

			// Define the drawing levels, the path, the food, the pheromones are below the ant

			SolidBrush foodBrush = new SolidBrush( this.NestColor);
			g.FillRectangle(this.PathBrush, pathBottom);
			g.FillRectangle(this.PathBrush, pathRight);
			g.FillRectangle(this.PathBrush, pathCenter);
			g.FillRectangle(this.PathBrush, pathTop);
			g.FillRectangle(this.PathBrush, pathLeft);
			// The ellipse is filled after the path so the nest colour covers the centre.
			g.FillEllipse(foodBrush , pathCenter);

			// if the critter is an ant draw it
			if (this.CritterIsAnt == true)
			{
				// if there is a pathPheromone draw a small bar.
				if (this.DrawPheromones == true && this.PathPheromone > 0)
				{
					double height = this.Height;
					g.DrawLine(this.PathPheromonePen, 1, (int)height, 1, (int)(height-(height/this.MaxPathPheromone)*this.PathPheromone));
				}

                if (this.DrawAnt == true)Ant.DrawTheAnt(g, this.Width, this.Height);

			}

		} // end of OnPaint

	} // end of NestSquare
}
