namespace MisterQuizMaster
{
	public partial class AboutDialog
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// panel1
			//
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.label2, this.label4, this.linkLabel1});
			this.panel1.Location = new System.Drawing.Point(32, 40);
			this.panel1.Size = new System.Drawing.Size(280, 136);
			this.panel1.Move += new System.EventHandler(this.panel1_Move);
			this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveAround);
			//
			// label1
			//
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Size = new System.Drawing.Size(264, 24);
			this.label1.Text = "Mister Quiz Master";
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Size = new System.Drawing.Size(264, 40);
			this.label2.Text = "A multiple-choice quiz game, read aloud by a Microsoft Agent character.";
			//
			// label4
			//
			this.label4.Location = new System.Drawing.Point(8, 84);
			this.label4.Size = new System.Drawing.Size(264, 20);
			this.label4.Text = "Version 1.0";
			//
			// linkLabel1
			//
			this.linkLabel1.Location = new System.Drawing.Point(8, 108);
			this.linkLabel1.Size = new System.Drawing.Size(264, 20);
			this.linkLabel1.Text = "http://msdn.microsoft.com/";
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(248, 224);
			this.button1.Size = new System.Drawing.Size(88, 28);
			this.button1.Text = "Close";
			this.button1.Click += new System.EventHandler(this.closeForm);
			//
			// AboutDialog
			//
			this.ClientSize = new System.Drawing.Size(352, 264);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.panel1, this.button1});
			this.Text = "About Mister Quiz Master";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
