/*
 * Shows a whole question file as plain text in one text box and writes the box back as it stands,
 * so no question line is checked here. Both handlers pick a path through a dialog limited by the
 * shared filter and put that path in the window title.
 */
using System;
using System.Windows.Forms;

namespace MisterQuizMaster
{
	/// <summary>
	/// Edits a question file (qqf), one question a line:
	/// language|level|question|answer 1|answer 2|answer 3|answer 4|correct
	/// </summary>
	public partial class QuestionEditor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox questionText;
		private System.Windows.Forms.Button openButton;
		private System.Windows.Forms.Button saveButton;

		private string filter = "QuizQuestion files (*.qqf)|*.qqf";

		public QuestionEditor()
		{
			InitializeComponent();
		}

		private void openFile(object sender, System.EventArgs e)
		{
			OpenFileDialog openDialog = new OpenFileDialog();
			openDialog.Filter = filter;
			if (openDialog.ShowDialog() != DialogResult.OK) return;
			try {
				questionText.Text = System.IO.File.ReadAllText(openDialog.FileName);
				// The title is set only after the read succeeds, so on failure the old text and
				// title stay.
				Text = "Question Editor - " + openDialog.FileName;
			}
			catch (Exception ex) {
				new ErrorDialog(ex.Message).Show();
			}
		}

		private void saveFile(object sender, System.EventArgs e)
		{
			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.Filter = filter;
			if (saveDialog.ShowDialog() != DialogResult.OK) return;
			try {
				System.IO.File.WriteAllText(saveDialog.FileName, questionText.Text);
				Text = "Question Editor - " + saveDialog.FileName;
			}
			catch (Exception ex) {
				new ErrorDialog(ex.Message).Show();
			}
		}
	}
}
