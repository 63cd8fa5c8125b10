namespace MisterQuizMaster
{
	public partial class ErrorDialog
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.message = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// message
			//
			this.message.Location = new System.Drawing.Point(16, 16);
			this.message.Size = new System.Drawing.Size(360, 96);
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(152, 120);
			this.button1.Size = new System.Drawing.Size(88, 28);
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.closeIt);
			//
			// ErrorDialog
			//
			this.AcceptButton = this.button1;
			this.ClientSize = new System.Drawing.Size(392, 160);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.message, this.button1});
			this.Text = "Error";
			this.Load += new System.EventHandler(this.ErrorDialog_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
