using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MisterQuizMaster
{
	/// <summary>
	/// Summary description for ErrorDialog.
	/// </summary>
	public partial class ErrorDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label message;
		private System.Windows.Forms.Button button1;
		private string errorMessage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ErrorDialog(string errMessage)
		{
			//
			// Required for Windows Form Designer support
			//
			errorMessage = errMessage;
			InitializeComponent();
			
			// The label is built by InitializeComponent, so its text can only be set after that
			// call.
			message.Text = errorMessage;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only when disposing is true; the base form is disposed
			// either way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void closeIt(object sender, System.EventArgs e)
		{
			Close();
		}

		private void ErrorDialog_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
