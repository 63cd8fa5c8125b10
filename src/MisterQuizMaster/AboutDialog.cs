/*
 * An about box whose handlers close the form, give focus to its panel when the panel moves, and
 * shift that panel by a small random step on each call to moveAround. The panel is first put back
 * at a fixed spot if it has drifted within 10 pixels of the form's edge.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MisterQuizMaster
{
	/// <summary>
	/// Summary description for AboutDialog.
	/// </summary>
	public partial class AboutDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkLabel1;
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void closeForm(object sender, System.EventArgs e)
		{	
			Close();
		}

		private void panel1_Move(object sender, System.EventArgs e)
		{
			panel1.Select();
		}

		private void moveAround(object sender, System.EventArgs e)
		{
			// The seed is the current millisecond, so two calls in the same millisecond give the
			// same step.
			System.Random rng = new System.Random(System.DateTime.Now.Millisecond);
			panel1.BringToFront();
			int tempX = 0;
			int tempY = 0;
			// The upper bound of Next is exclusive, so each step runs from -10 to 9 pixels.
			tempX = rng.Next(-10,10);
			tempY = rng.Next(-10,10);
			// For example, a panel at X=5 resets to (32,40), and the step then leaves X between 22
			// and 41.
			if (panel1.Location.X>this.Size.Width-10 || panel1.Location.Y>this.Size.Height-10 || panel1.Location.X<10 || panel1.Location.Y<10) panel1.Location = new Point(32,40);
			panel1.Location = new Point(panel1.Location.X+tempX,panel1.Location.Y+tempY);
			panel1.Show();
		}
	};
}
