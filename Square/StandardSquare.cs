using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Square
{
	/// <summary>
	/// This is the parent class of all squares, contains all the information that is needed.
	/// </summary>
	public class StandardSquare : System.Windows.Forms.UserControl
	{
		// X and Y are coordinates in the Square array, these are squares coordinates
		public int X;
		public int Y;
		// this bool is set to true if there is a critter on the square. 
		public bool CritterIs;
		// this bool is set to true if the critter is an ant
		public bool CritterIsAnt;
		// contains the name of the CritterColony
		public string CritterColonyName;
		// this bool is set to true if the square is a start square.
		public bool IsHomeSquare;
		// the PathBrush is the color of the path that the critter travels on
		private Brush pathBrush;
		/// <summary>
		/// The brushes and the pen stay null until assigned.
		/// </summary>
		public Brush PathBrush
		{
			set { this.pathBrush = value; }
			get { return this.pathBrush; }
		}

		// this is the color of the path that the ant travels on
		private Brush pathColor;
		public Brush PathColor
		{
			set { this.pathColor = value; }
			get { return this.pathColor; }
		}

		// this pen contains the color and width of the pheromones that the squares display.
		private Pen pathPheromonePen;
		public Pen PathPheromonePen
		{
			set { this.pathPheromonePen = value; }
			get { return this.pathPheromonePen; }
		}

		// should the square draw pheromones.
		private bool drawPheromones;
		public bool DrawPheromones
		{
			set { this.drawPheromones = value; }
			get { return this.drawPheromones; }
		}

        private bool drawAnt;
        public bool DrawAnt
        {
            set { this.drawAnt = value; }
            get { return this.drawAnt; }
        }

		// contains the direction that the square directs critters to go.
		public virtual string Directions
		{
			// The base square gives no direction; derived squares replace this empty string.
			get { return ""; }
		}

        /// <summary>
        /// Derived squares override this; the base reports an empty string.
        /// </summary>
        public virtual string SquareType
        {
            get
            {
                return "";
            }
        }

		// contains the path pheromone.
		private int pathPheromone;
		/// <summary>
		/// The base setter stores any value unchanged; nothing here keeps it within
		/// MaxPathPheromone, and subclasses may override both accessors.
		/// </summary>
		public virtual int PathPheromone
		{
			set { this.pathPheromone = value; }
			get { return this.pathPheromone; }
		}

		// contains the max path pheromone.
		private int mPathPheromone;
		public int MaxPathPheromone
		{
			set { this.mPathPheromone = value; }
			get { return this.mPathPheromone; }
		}

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent names every square "Square" and sizes it 150 by 150 before any
        /// caller resizes it.
        /// </summary>
        public StandardSquare()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Components are released only when disposing is true; the base control is disposed in
		/// both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // Square
            //
            this.Name = "Square";
            this.Size = new System.Drawing.Size(150, 150);
            this.ResumeLayout(false);

        }
        #endregion

	} // end of StandardSquare
}
