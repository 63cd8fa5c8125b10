namespace MisterQuizMaster {
    public partial class mainWindow {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemOpen = new System.Windows.Forms.MenuItem();
            this.menuItemdefaultQ = new System.Windows.Forms.MenuItem();
            this.menuItemuserQuestions = new System.Windows.Forms.MenuItem();
            this.menuItemEdit = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.menuItemPreference = new System.Windows.Forms.MenuItem();
            this.menuItemTurn = new System.Windows.Forms.MenuItem();
            this.menuItemTurnOn = new System.Windows.Forms.MenuItem();
            this.menuItemTurnOff = new System.Windows.Forms.MenuItem();
            this.menuChooseAgent = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.menuItemHowTo = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolBar1 = new System.Windows.Forms.ToolBar();
            this.toolBarButtonOpen = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonChooseAgent = new System.Windows.Forms.ToolBarButton();
            this.questionPanel = new System.Windows.Forms.Panel();
            this.questionLabel = new System.Windows.Forms.Label();
            this.optionsPanel = new System.Windows.Forms.Panel();
            this.option1 = new System.Windows.Forms.Button();
            this.option2 = new System.Windows.Forms.Button();
            this.option3 = new System.Windows.Forms.Button();
            this.option4 = new System.Windows.Forms.Button();
            this.tick1 = new System.Windows.Forms.PictureBox();
            this.tick2 = new System.Windows.Forms.PictureBox();
            this.tick3 = new System.Windows.Forms.PictureBox();
            this.tick4 = new System.Windows.Forms.PictureBox();
            this.sorry1 = new System.Windows.Forms.PictureBox();
            this.sorry2 = new System.Windows.Forms.PictureBox();
            this.sorry3 = new System.Windows.Forms.PictureBox();
            this.sorry4 = new System.Windows.Forms.PictureBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.fifty = new System.Windows.Forms.Button();
            this.nextQuestionButton = new System.Windows.Forms.Button();
            this.performancePanel = new System.Windows.Forms.Panel();
            this.performanceLabel = new System.Windows.Forms.Label();
            this.diffLevelLabel = new System.Windows.Forms.Label();
            this.pointsLabel = new System.Windows.Forms.Label();
            this.correctAnsLabel = new System.Windows.Forms.Label();
            this.fiftyTakenLabel = new System.Windows.Forms.Label();
            this.progressBarLabel = new System.Windows.Forms.Label();
            this.totalQBar = new System.Windows.Forms.ProgressBar();
            this.correctABar = new System.Windows.Forms.ProgressBar();
            this.agentChooserPanel = new System.Windows.Forms.Panel();
            this.label = new System.Windows.Forms.Label();
            this.chooseList = new System.Windows.Forms.ComboBox();
            this.peedyImage = new System.Windows.Forms.PictureBox();
            this.merlinImage = new System.Windows.Forms.PictureBox();
            this.robbyImage = new System.Windows.Forms.PictureBox();
            this.genieImage = new System.Windows.Forms.PictureBox();
            this.agentChoosenOk = new System.Windows.Forms.Button();
            this.completedPanel = new System.Windows.Forms.Panel();
            this.result = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.summaryLabel = new System.Windows.Forms.Label();
            this.okCompleted = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.questionPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.performancePanel.SuspendLayout();
            this.agentChooserPanel.SuspendLayout();
            this.completedPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // mainMenu
            //
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.menuItem1, this.menuItemPreference, this.menuItemHelp});
            this.menuItem1.Text = "&File";
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.menuItemOpen, this.menuItemEdit, this.menuItemExit});
            this.menuItemOpen.Text = "&Open";
            this.menuItemOpen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.menuItemdefaultQ, this.menuItemuserQuestions});
            this.menuItemdefaultQ.Text = "&Default Questions";
            this.menuItemdefaultQ.Click += new System.EventHandler(this.loadDeafultQuestions);
            this.menuItemuserQuestions.Text = "&User Questions";
            this.menuItemuserQuestions.Click += new System.EventHandler(this.loadUserQuestions);
            this.menuItemEdit.Text = "&Edit Questions";
            this.menuItemEdit.Click += new System.EventHandler(this.editUserQuestions);
            this.menuItemExit.Text = "E&xit";
            this.menuItemExit.Click += new System.EventHandler(this.exitSystem);
            this.menuItemPreference.Text = "&Preferences";
            this.menuItemPreference.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.menuItemTurn, this.menuChooseAgent});
            this.menuItemTurn.Text = "&Agent";
            this.menuItemTurn.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.menuItemTurnOn, this.menuItemTurnOff});
            this.menuItemTurnOn.Checked = true;
            this.menuItemTurnOn.Text = "O&n";
            this.menuItemTurnOn.Click += new System.EventHandler(this.turnAgentOn);
            this.menuItemTurnOff.Text = "O&ff";
            this.menuItemTurnOff.Click += new System.EventHandler(this.turnAgentOff);
            this.menuChooseAgent.Text = "&Choose Agent";
            this.menuChooseAgent.Click += new System.EventHandler(this.chooseNewAgent);
            this.menuItemHelp.Text = "&Help";
            this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.menuItemHowTo, this.menuItemAbout});
            this.menuItemHowTo.Text = "&How To";
            this.menuItemHowTo.Click += new System.EventHandler(this.showHelp);
            this.menuItemAbout.Text = "&About";
            this.menuItemAbout.Click += new System.EventHandler(this.showAbout);
            //
            // toolBar1
            //
            this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.toolBarButtonOpen, this.toolBarButton1, this.toolBarButtonChooseAgent});
            this.toolBar1.ImageList = this.imageList1;
            this.toolBar1.ShowToolTips = true;
            this.toolBar1.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.handleToolBarButtonClick);
            this.toolBarButtonOpen.Text = "Open";
            this.toolBarButtonOpen.ToolTipText = "Open a question file";
            this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarButtonChooseAgent.Text = "Choose Agent";
            this.toolBarButtonChooseAgent.ToolTipText = "Choose an agent";
            //
            // questionPanel
            //
            this.questionPanel.Controls.Add(this.questionLabel);
            this.questionPanel.Location = new System.Drawing.Point(8, 36);
            this.questionPanel.Size = new System.Drawing.Size(560, 80);
            this.questionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.questionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // optionsPanel
            //
            this.optionsPanel.BackColor = System.Drawing.Color.MidnightBlue;
            this.optionsPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.option1, this.option2, this.option3, this.option4,
                this.tick1, this.tick2, this.tick3, this.tick4,
                this.sorry1, this.sorry2, this.sorry3, this.sorry4,
                this.OKButton, this.fifty, this.nextQuestionButton});
            this.optionsPanel.Location = new System.Drawing.Point(8, 124);
            this.optionsPanel.Size = new System.Drawing.Size(560, 200);
            //
            // option1
            //
            this.option1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.option1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.option1.Location = new System.Drawing.Point(40, 16);
            this.option1.Size = new System.Drawing.Size(208, 48);
            this.option1.Click += new System.EventHandler(this.changeColor);
            //
            // option2
            //
            this.option2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.option2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.option2.Location = new System.Drawing.Point(312, 16);
            this.option2.Size = new System.Drawing.Size(208, 48);
            this.option2.Click += new System.EventHandler(this.changeColor);
            //
            // option3
            //
            this.option3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.option3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.option3.Location = new System.Drawing.Point(40, 80);
            this.option3.Size = new System.Drawing.Size(208, 48);
            this.option3.Click += new System.EventHandler(this.changeColor);
            //
            // option4
            //
            this.option4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.option4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.option4.Location = new System.Drawing.Point(312, 80);
            this.option4.Size = new System.Drawing.Size(208, 48);
            this.option4.Click += new System.EventHandler(this.changeColor);
            //
            // tick1
            //
            this.tick1.BackColor = System.Drawing.Color.Green;
            this.tick1.Location = new System.Drawing.Point(8, 28);
            this.tick1.Size = new System.Drawing.Size(24, 24);
            this.tick1.Visible = false;
            //
            // tick2
            //
            this.tick2.BackColor = System.Drawing.Color.Green;
            this.tick2.Location = new System.Drawing.Point(280, 28);
            this.tick2.Size = new System.Drawing.Size(24, 24);
            this.tick2.Visible = false;
            //
            // tick3
            //
            this.tick3.BackColor = System.Drawing.Color.Green;
            this.tick3.Location = new System.Drawing.Point(8, 92);
            this.tick3.Size = new System.Drawing.Size(24, 24);
            this.tick3.Visible = false;
            //
            // tick4
            //
            this.tick4.BackColor = System.Drawing.Color.Green;
            this.tick4.Location = new System.Drawing.Point(280, 92);
            this.tick4.Size = new System.Drawing.Size(24, 24);
            this.tick4.Visible = false;
            //
            // sorry1
            //
            this.sorry1.BackColor = System.Drawing.Color.Red;
            this.sorry1.Location = new System.Drawing.Point(8, 28);
            this.sorry1.Size = new System.Drawing.Size(24, 24);
            this.sorry1.Visible = false;
            //
            // sorry2
            //
            this.sorry2.BackColor = System.Drawing.Color.Red;
            this.sorry2.Location = new System.Drawing.Point(280, 28);
            this.sorry2.Size = new System.Drawing.Size(24, 24);
            this.sorry2.Visible = false;
            //
            // sorry3
            //
            this.sorry3.BackColor = System.Drawing.Color.Red;
            this.sorry3.Location = new System.Drawing.Point(8, 92);
            this.sorry3.Size = new System.Drawing.Size(24, 24);
            this.sorry3.Visible = false;
            //
            // sorry4
            //
            this.sorry4.BackColor = System.Drawing.Color.Red;
            this.sorry4.Location = new System.Drawing.Point(280, 92);
            this.sorry4.Size = new System.Drawing.Size(24, 24);
            this.sorry4.Visible = false;
            //
            // OKButton
            //
            this.OKButton.BackColor = System.Drawing.SystemColors.Control;
            this.OKButton.Location = new System.Drawing.Point(40, 152);
            this.OKButton.Size = new System.Drawing.Size(96, 32);
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.getNewQuestion);
            //
            // fifty
            //
            this.fifty.BackColor = System.Drawing.SystemColors.Control;
            this.fifty.Location = new System.Drawing.Point(232, 152);
            this.fifty.Size = new System.Drawing.Size(96, 32);
            this.fifty.Text = "50/50";
            this.fifty.Click += new System.EventHandler(this.fifty_Click);
            //
            // nextQuestionButton
            //
            this.nextQuestionButton.BackColor = System.Drawing.SystemColors.Control;
            this.nextQuestionButton.Location = new System.Drawing.Point(424, 152);
            this.nextQuestionButton.Size = new System.Drawing.Size(96, 32);
            this.nextQuestionButton.Text = "Next";
            this.nextQuestionButton.Visible = false;
            this.nextQuestionButton.Click += new System.EventHandler(this.nextQuestionButton_Click);
            //
            // performancePanel
            //
            this.performancePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.performancePanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.performanceLabel, this.diffLevelLabel, this.pointsLabel, this.correctAnsLabel,
                this.fiftyTakenLabel, this.progressBarLabel, this.totalQBar, this.correctABar});
            this.performancePanel.Location = new System.Drawing.Point(576, 36);
            this.performancePanel.Size = new System.Drawing.Size(208, 288);
            this.performanceLabel.Location = new System.Drawing.Point(8, 8);
            this.performanceLabel.Size = new System.Drawing.Size(192, 20);
            this.performanceLabel.Text = "Your Performance";
            this.diffLevelLabel.Location = new System.Drawing.Point(8, 32);
            this.diffLevelLabel.Size = new System.Drawing.Size(192, 40);
            this.pointsLabel.Location = new System.Drawing.Point(8, 76);
            this.pointsLabel.Size = new System.Drawing.Size(192, 20);
            this.correctAnsLabel.Location = new System.Drawing.Point(8, 100);
            this.correctAnsLabel.Size = new System.Drawing.Size(192, 40);
            this.fiftyTakenLabel.Location = new System.Drawing.Point(8, 144);
            this.fiftyTakenLabel.Size = new System.Drawing.Size(192, 40);
            this.progressBarLabel.Location = new System.Drawing.Point(8, 188);
            this.progressBarLabel.Size = new System.Drawing.Size(192, 20);
            this.progressBarLabel.Text = "Questions asked / answered right:";
            this.totalQBar.Location = new System.Drawing.Point(8, 212);
            this.totalQBar.Maximum = 30;
            this.totalQBar.Size = new System.Drawing.Size(192, 20);
            this.totalQBar.Step = 2;
            this.correctABar.Location = new System.Drawing.Point(8, 240);
            this.correctABar.Maximum = 30;
            this.correctABar.Size = new System.Drawing.Size(192, 20);
            this.correctABar.Step = 2;
            //
            // agentChooserPanel
            //
            this.agentChooserPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agentChooserPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label, this.chooseList, this.peedyImage, this.merlinImage,
                this.robbyImage, this.genieImage, this.agentChoosenOk});
            this.agentChooserPanel.Location = new System.Drawing.Point(8, 332);
            this.agentChooserPanel.Size = new System.Drawing.Size(560, 128);
            this.agentChooserPanel.Visible = false;
            this.label.Location = new System.Drawing.Point(16, 12);
            this.label.Size = new System.Drawing.Size(160, 20);
            this.label.Text = "Choose your agent:";
            this.chooseList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chooseList.Items.AddRange(new object[] {"Peedy", "Merlin", "Robby", "Genie"});
            this.chooseList.Location = new System.Drawing.Point(16, 40);
            this.chooseList.Size = new System.Drawing.Size(160, 21);
            this.chooseList.SelectedIndexChanged += new System.EventHandler(this.chooseList_SelectedIndexChanged);
            //
            // peedyImage
            //
            this.peedyImage.BackColor = System.Drawing.Color.Goldenrod;
            this.peedyImage.Location = new System.Drawing.Point(200, 12);
            this.peedyImage.Size = new System.Drawing.Size(100, 100);
            this.peedyImage.Visible = false;
            //
            // merlinImage
            //
            this.merlinImage.BackColor = System.Drawing.Color.RoyalBlue;
            this.merlinImage.Location = new System.Drawing.Point(200, 12);
            this.merlinImage.Size = new System.Drawing.Size(100, 100);
            this.merlinImage.Visible = false;
            //
            // robbyImage
            //
            this.robbyImage.BackColor = System.Drawing.Color.Silver;
            this.robbyImage.Location = new System.Drawing.Point(200, 12);
            this.robbyImage.Size = new System.Drawing.Size(100, 100);
            this.robbyImage.Visible = false;
            //
            // genieImage
            //
            this.genieImage.BackColor = System.Drawing.Color.MediumPurple;
            this.genieImage.Location = new System.Drawing.Point(200, 12);
            this.genieImage.Size = new System.Drawing.Size(100, 100);
            this.genieImage.Visible = false;
            //
            // agentChoosenOk
            //
            this.agentChoosenOk.Location = new System.Drawing.Point(16, 76);
            this.agentChoosenOk.Size = new System.Drawing.Size(96, 32);
            this.agentChoosenOk.Text = "OK";
            this.agentChoosenOk.Click += new System.EventHandler(this.agentChooser_Click);
            //
            // completedPanel
            //
            this.completedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.completedPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.result, this.label2, this.summaryLabel, this.okCompleted});
            this.completedPanel.Location = new System.Drawing.Point(8, 124);
            this.completedPanel.Size = new System.Drawing.Size(560, 200);
            this.completedPanel.Visible = false;
            this.result.Location = new System.Drawing.Point(16, 16);
            this.result.Size = new System.Drawing.Size(528, 24);
            this.result.Text = "Well done, the round is completed!";
            this.label2.Location = new System.Drawing.Point(16, 56);
            this.label2.Size = new System.Drawing.Size(528, 20);
            this.label2.Text = "Points      Correct answers      50/50 Jokers";
            this.summaryLabel.Location = new System.Drawing.Point(16, 84);
            this.summaryLabel.Size = new System.Drawing.Size(528, 20);
            this.okCompleted.Location = new System.Drawing.Point(16, 152);
            this.okCompleted.Size = new System.Drawing.Size(96, 32);
            this.okCompleted.Text = "OK";
            this.okCompleted.Click += new System.EventHandler(this.okCompleted_Click);
            //
            // mainWindow
            //
            this.ClientSize = new System.Drawing.Size(792, 492);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.completedPanel, this.agentChooserPanel, this.performancePanel,
                this.optionsPanel, this.questionPanel, this.toolBar1, this.statusBar});
            this.Menu = this.mainMenu;
            this.Text = "Mister Quiz Master";
            this.questionPanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.performancePanel.ResumeLayout(false);
            this.agentChooserPanel.ResumeLayout(false);
            this.completedPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
