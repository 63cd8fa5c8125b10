namespace MisterQuizMaster
{
	public partial class QuestionEditor
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.questionText = new System.Windows.Forms.TextBox();
			this.openButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// questionText
			//
			this.questionText.Location = new System.Drawing.Point(8, 8);
			this.questionText.Multiline = true;
			this.questionText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.questionText.Size = new System.Drawing.Size(624, 352);
			this.questionText.WordWrap = false;
			//
			// openButton
			//
			this.openButton.Location = new System.Drawing.Point(8, 368);
			this.openButton.Size = new System.Drawing.Size(88, 28);
			this.openButton.Text = "Open...";
			this.openButton.Click += new System.EventHandler(this.openFile);
			//
			// saveButton
			//
			this.saveButton.Location = new System.Drawing.Point(104, 368);
			this.saveButton.Size = new System.Drawing.Size(88, 28);
			this.saveButton.Text = "Save...";
			this.saveButton.Click += new System.EventHandler(this.saveFile);
			//
			// QuestionEditor
			//
			this.ClientSize = new System.Drawing.Size(640, 404);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.questionText, this.openButton, this.saveButton});
			this.Text = "Question Editor";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
