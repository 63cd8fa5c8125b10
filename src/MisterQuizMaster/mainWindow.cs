/*
 * Runs a multiple-choice quiz in a Windows Forms window, optionally voiced by an animated desktop
 * character from an agent server. The constructor builds the controls, resets the round counters,
 * starts the character and loads the default question file. Each file line becomes a Question, and
 * alreadyAsked marks which ones have been drawn so none repeats within one load. askQuestion draws
 * a random unasked question through nextQuestion, changeColor records the picked option in
 * choosenOption, getNewQuestion scores it, showCorrectAns marks the result, and
 * nextQuestionButton_Click moves on. Each agent call is guarded by problemWithAgent, so the quiz
 * keeps working when the server cannot be loaded.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using AgentServerObjects;


// Main class of the app.
// Reads the questions
// Render the GUI
// Runs the Agent

namespace MisterQuizMaster {
    public partial class mainWindow : Form {
        private StatusBar statusBar;
        private MenuItem menuItem1;
        private Panel optionsPanel;
        private Button OKButton;
        /// <summary>
        /// The four answer buttons; option1 to option4 match choosenOption values 1 to 4 and the
        /// indices 0 to 3 of currentQuestion.ans.
        /// </summary>
        private Button option1;
        private Button option2;
        private Button option3;
        private Button option4;
        private Label questionLabel;
        /// <summary>
        /// The 50/50 joker button; showCorrectAns disables it until the next question, and
        /// askQuestion hides it once numberOfFiftyTaken reaches three.
        /// </summary>
        private Button fifty;

        // Make the clickedOption initial as a Button
        private Button clickedOption = new Button();

        /// <summary>
        /// A relative path, so FileStream resolves it against the process's current working
        /// directory, not the executable's folder.
        /// </summary>
        private string defaultQList = "defaultQs.qqf";
        /// <summary>
        /// True once the joker is used on the current question; askQuestion clears it, and while it
        /// is set a correct answer earns level instead of level*2 points and a second joker click
        /// is refused.
        /// </summary>
        private bool fiftyTaken;
        /// <summary>
        /// The selected option, 1 to 4, or -1 for none; getNewQuestion scores only when it is above
        /// zero, and askQuestion and fifty_Click set it back to -1.
        /// </summary>
        private int choosenOption;
        /// <summary>
        /// Jokers used this round; fifty_Click counts it up and only setupVars resets it.
        /// </summary>
        private int numberOfFiftyTaken;
        /// <summary>
        /// Parallel to question: entry i turns true once question[i] has been drawn, and both load
        /// methods recreate the array all false.
        /// </summary>
        private bool[] alreadyAsked;
        
        //Global Declarations
        private string currentLanguage;
        private QuestionEditor qEditor;
        private AboutDialog aboutDialog;
        /// <summary>
        /// Questions from the last successfully parsed file; it stays null until a load succeeds,
        /// which nextQuestion checks.
        /// </summary>
        private Question[] question;
        /// <summary>
        /// Round length: askQuestion ends the round once totalQuestionsAsked reaches this value.
        /// </summary>
        private int howManyToAsk = 15;
        /// <summary>
        /// Cleared by showCorrectAns while the result marks are on screen and set again by
        /// nextQuestionButton_Click.
        /// </summary>
        private bool readyToContinue;
        private bool agentRunning;
        /// <summary>
        /// Answers submitted this round, counted in getNewQuestion; it decides the end of the round
        /// and the asked-bar value set on load.
        /// </summary>
        private int totalQuestionsAsked;
        /// <summary>
        /// Length of question, set by both load methods; questionsRemaining and the random draw
        /// range use it.
        /// </summary>
        private int totalQuestions;
        /// <summary>
        /// The question on screen; it can be null after nextQuestion finds nothing left, and
        /// getNewQuestion and fifty_Click check for that.
        /// </summary>
        private Question currentQuestion;
        private int yourCorrectAns;
        /// <summary>
        /// Points this round: level*2 per correct answer, or level when the joker was used on that
        /// question.
        /// </summary>
        private int yourPoints;
        /// <summary>
        /// Character file name passed to the agent server's Load; agentChooser_Click changes it
        /// before restarting the agent.
        /// </summary>
        private string masterName;
        
        // Agent only
        private IAgentCharacterEx CharacterMasterEx = null;
        /// <summary>
        /// Event sink registered with the server in setAgentUp; the registration fills serverId.
        /// </summary>
        private IAgentNotifySink Sink = null;
         
        /// <summary>
        /// charId identifies the loaded character and is needed to unload it; requestId is
        /// overwritten by every agent call that reports a request.
        /// </summary>
        private int charId = 0;
        private int serverId = 0;
        private int requestId = 0;
        
        // Used on error situtions, so that the program can
        // still work without an agent server being running
        private bool problemWithAgent = false;
        /// <summary>
        /// Created once and kept across agent restarts; it stays null if construction throws, which
        /// setAgentUp turns into problemWithAgent.
        /// </summary>
        private AgentServer agServer;
        private IContainer components;
        private Panel questionPanel;
        private MenuItem menuItemOpen;
        private MenuItem menuItemEdit;
        private MenuItem menuItemExit;
        private MenuItem menuItemPreference;
        private MenuItem menuItemTurn;
        private MenuItem menuItemTurnOn;
        private MenuItem menuItemTurnOff;
        private MenuItem menuItemHelp;
        private MenuItem menuItemHowTo;
        private MenuItem menuItemAbout;
        private MenuItem menuItemdefaultQ;
        private MenuItem menuItemuserQuestions;
        private MenuItem menuChooseAgent;

        private Button agentChoosenOk;
        private MainMenu mainMenu;
        private ProgressBar totalQBar;
        private ProgressBar correctABar;
        private Label progressBarLabel;
        private ImageList imageList1;
        private ToolBar toolBar1;
        private ToolBarButton toolBarButtonOpen;
        private ToolBarButton toolBarButtonChooseAgent;
        private ToolBarButton toolBarButton1;

        private Label pointsLabel;
        private Label correctAnsLabel;
        private Button nextQuestionButton;
        private Label fiftyTakenLabel;
        private Label diffLevelLabel;
        private PictureBox tick1;
        private PictureBox tick2;
        private PictureBox tick3;
        private PictureBox tick4;
        private PictureBox sorry1;
        private PictureBox sorry2;
        private PictureBox sorry3;
        private PictureBox sorry4;
        private Panel agentChooserPanel;
        private PictureBox robbyImage;
        private PictureBox merlinImage;
        private PictureBox genieImage;
        private PictureBox peedyImage;
        private ComboBox chooseList;
        private Label label;
        private Panel completedPanel;
        private Button okCompleted;
        private Label label2;
        private Label result;
        private Label summaryLabel;
        private Label performanceLabel;
        private Panel performancePanel;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// The order matters: the controls must exist before loadDeafultQuestions writes to them,
        /// and setupVars must set masterName before setAgentUp loads that character.
        /// </summary>
        public mainWindow() {
            // Initialise all Components.
            InitializeComponent();
            
            // setup variables with required values
            setupVars();


            // set up the agent
            setAgentUp();

            // Load up the default questions as soon as the
            // program is set.
            loadDeafultQuestions(null,null);
        }
        
        /*
		 * 
		 * setupVars inits the variables
		 * 
		 * 
		 * */
        
        private void setupVars() {
            // Puts the round state back to a fresh start and resets masterName to the first
            // character, which only takes effect at the next setAgentUp. It leaves question,
            // alreadyAsked and the agent objects alone, so callers reload questions themselves.
            choosenOption = -1;
            yourPoints = 0;
            yourCorrectAns = 0;
            readyToContinue = true;
            numberOfFiftyTaken = 0;
            masterName = "peedy.acs";
            currentLanguage = "German";
            totalQuestionsAsked = 0;
            agentRunning = false;
            serverId = 0;
            requestId = 0;
        }
        
        /*
		 * 
		 * setAgentUp() gets the agent working.
		 * 
		 * An agent is a game character which appears on the desktop
		 * The Microsoft Developers site ( http://msdn.microsoft.com/ ) is full of 
		 * code and information relating to agents.
		 * 
		 * */
        
        private void setAgentUp() {
            // Clearing the ids and problemWithAgent first lets a later call from
            // agentChooser_Click retry a server that failed before.
            charId = 0;
            serverId = 0;
            requestId = 0;
            problemWithAgent = false;
            
            // Initlaize the Agent Server
            if(agServer == null) {
                // A failed construction is swallowed here; the null check below reports it once
                // and turns the agent off for the rest of the run.
                try {
                    agServer = new AgentServerObjects.AgentServerClass();
                }
                catch(Exception) {
                }
            }
            
            if(agServer == null) {
                // The dialog is shown non-modally, so construction goes on and the quiz runs
                // without the agent.
                ErrorDialog e = new ErrorDialog("Failure: Agent Server can't be loaded");
                e.Show();
                problemWithAgent = true;
            }
            
            if(!problemWithAgent) {
                // Load the Agent Server
                IAgentEx service = (IAgentEx)agServer;
                // Load fills charId, which GetCharacterEx needs next and agentChooser_Click later
                // passes to Unload, so these steps must run in this order.
                service.Load(masterName, out charId, out requestId);

                // Then get the characterEx;
                service.GetCharacterEx(charId, out this.CharacterMasterEx);

                //Bind the AgentEvents to a class
                Sink = new AgentEventHandler();
                
                //Now register the agent on the notifier
                service.Register(Sink, out serverId);
                
                //Display the agent
                //Defaut x-y placing
                CharacterMasterEx.Show(0, out requestId); 
                agentRunning = true;
                
                //Move the agent to a different location on the screen
                moveAgent(); 
                
                //Set up sound
                CharacterMasterEx.SetSoundEffectsOn(2);
            }
        }
        
        /*
		 * 
		 * Dispose() - Some c# stuff , not necessary
		 * 
		 * 
		 */

        protected override void Dispose( bool disposing ) {
            // Standard dispose pattern: the designer components are released only when disposing
            // is true, that is when called through Dispose and not from the finalizer.
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /*
		 * 
		 * Main () - The van-point
		 * 
		 * 
		 */

        [STAThread]
        static void Main() {
            // Windows Forms and its common dialogs need the single-threaded apartment that the
            // STAThread attribute gives this entry point.
            Application.Run(new mainWindow());
        }
        
        /*
		 * 
		 * changeColor() changes the colour of the Option Buttons when highlighted
		 * The sender can be either the computer, in which case the colours
		 * need to be reset . 
		 * 
		 * 
		 * If the sender is a human being the 'holder' is asked to pick an option to
		 * choose an answer, in that case the choosenOption is changed.
		 * 
		 * */
          
        private void changeColor(object sender, System.EventArgs e) {

            // Every call plays a random animation, including the reset calls made by askQuestion
            // and fifty_Click.
            playAgent();

            // A null sender is the reset case: all four options go back to the normal text colour,
            // and choosenOption is left alone, so both callers set it to -1 themselves first.
            if(sender == null) {
                option1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                option2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                option3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                option4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            }

            else {
                // The previous selection is un-highlighted before the new one is stored;
                // clickedOption starts as a detached Button so the first click has something to
                // reset. Example: clicking option3 turns it yellow and sets choosenOption to 3.
                clickedOption.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                clickedOption = (Button) sender;
                clickedOption.ForeColor = System.Drawing.Color.Yellow;
                
                if(clickedOption == option1)
                    this.choosenOption = 1;
                
                if(clickedOption == option2)
                    this.choosenOption = 2;
                
                if(clickedOption == option3)
                    this.choosenOption = 3;
                if(clickedOption == option4)
                    this.choosenOption = 4;
                
                
                statusBar.Text = "If your answer is " + clickedOption.Text + " Click OK to submit...";
            }
        }
        
        /*
		 * 
		 * OpenQuestionFile() loads up the question file (qqf)
		 * 
		 * */
        
        private string openQuestionFile() {


            // Returns the chosen path, or an empty string when the dialog is cancelled. The stream
            // is opened only to check that the file can be read and is closed at once;
            // loadUserQuestions reopens it by name.
            openFileDialog1 = new OpenFileDialog();

            
            this.openFileDialog1.InitialDirectory = "" ;
            this.openFileDialog1.Filter = "QuizQuestion files (*.qqf)|*.qqf" ;
            this.openFileDialog1.FilterIndex = 1 ;
            this.openFileDialog1.RestoreDirectory = true ;
            System.IO.Stream myStream;
            string fN = "";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if((myStream = openFileDialog1.OpenFile()) != null)
                {  
                    fN = openFileDialog1.FileName;
                }
                myStream.Close();
            }
                
            return fN;
        }
        
        /*
		 * 
		 * loadUserQuestions() loads up a question file which the user has chosen.
		 * 
		 * 
		 * */

        private void loadUserQuestions(object sender, System.EventArgs e){
            // A cancelled dialog gives an empty name, which the FileStream constructor rejects, so
            // the catch below shows the error and the previous questions stay loaded.
            string fileName = openQuestionFile();
            //Show the default questions panel properties properly
            this.completedPanel.Hide();
            this.OKButton.Enabled = true;
            this.fifty.Show();
            this.optionsPanel.Show();
            // The bars are set from the current counters, which this method does not reset, so
            // loading a file mid-round keeps the score and asked count. Example: 4 correct of 7
            // asked gives values 8 and 14.
            this.correctABar.Value = (yourCorrectAns*2);
            this.totalQBar.Value = (totalQuestionsAsked*2);
            
            // File reading part starts here
            //  Collect the question file in a String[]
            System.Collections.ArrayList tempQ = new System.Collections.ArrayList();
            
            // Unlike loadDeafultQuestions, this try also covers parsing and asking; a parse
            // failure is shown as an error and leaves question and alreadyAsked as they were,
            // since both are replaced only after every line parses.
            try {
                System.IO.FileStream fs = new System.IO.FileStream(fileName,System.IO.FileMode.Open);
                System.IO.StreamReader tempqfile = new System.IO.StreamReader(fs);
                
                // Peek returns -1 at the end of the stream, so each remaining line, empty ones
                // included, is read and later parsed as one question.
                while(tempqfile.Peek() > -1)
                {
                    System.Text.StringBuilder linebuild = new System.Text.StringBuilder(tempqfile.ReadLine());
                    tempQ.Add(linebuild);
                    statusBar.Text = "Please Wait, File Loading.....";
                }
                tempqfile.Close();
                
                statusBar.Text = "File Loaded";
                
                //Process questions and add them to a Question[] 
                int totalQuestions = tempQ.Count;
                Question[] qArray = new Question[totalQuestions];
                QuestionParser qp ;
                
                // Each line is parsed on its own; the status text shows the zero-based index, so
                // it reads Processed 9 after the tenth line.
                for(int i = 0;i < totalQuestions;i++){
                    qp = new QuestionParser(tempQ[i].ToString());
                    qArray[i] = qp.convertQuestion();
                    statusBar.Text = "Processed " + i +" questions...";
                }
                
                //Now set the QuestionFile to this array.
                this.question = qArray;
                this.totalQuestions = this.question.Length;
                
                //Question processing completed
                
                statusBar.Text = "Ready..";
                
                //Putting questions to be asked.
                
                //Create a array of bool for all the question to be asked
                
                alreadyAsked = new bool[totalQuestions];
                
                for(int i = 0; i < totalQuestions;i++)
                    alreadyAsked[i] = false;
                
                // Question loaded
                
                this.questionPanel.Show();
                this.OKButton.Enabled = true;
                this.optionsPanel.Show();
                this.fifty.Show();
                this.askQuestion();
            }
            catch (Exception ex) {
                ErrorDialog eD = new ErrorDialog(ex.ToString());
                Console.WriteLine(ex.ToString());
                eD.Show();
            }
        }
        
        /* 
		 * 
		 * LoadDefaultQuesions() loads the questions provided with the software. :)
		 * 
		 * */
        
        private void loadDeafultQuestions(object sender, System.EventArgs e) {
            
            //Show the default questions panel properties properly
            
            this.completedPanel.Hide();
            // Same steps as loadUserQuestions with the fixed defaultQList path, but only the file
            // read is guarded: a read failure returns early and keeps the previous questions,
            // while a parsing exception escapes to the caller.
            this.OKButton.Enabled = true;
            this.fifty.Show();
            this.optionsPanel.Show();
            // When called right after setupVars, as the constructor and okCompleted_Click do, both
            // counters are zero and the bars start empty.
            this.correctABar.Value = (yourCorrectAns*2);
            this.totalQBar.Value = (totalQuestionsAsked*2);
            
            
            // File reading part starts here
            //  Collect the question file in a String[]
            System.Collections.ArrayList tempQ = new System.Collections.ArrayList();
            
            try {
                System.IO.FileStream fs = new System.IO.FileStream(defaultQList,System.IO.FileMode.Open);
                System.IO.StreamReader tempqfile = new System.IO.StreamReader(fs);
                
                while(tempqfile.Peek() > -1)
                {
                    System.Text.StringBuilder linebuild = new System.Text.StringBuilder(tempqfile.ReadLine());
                    tempQ.Add(linebuild);
                    statusBar.Text = "Please Wait, File Loading.....";
                }
                tempqfile.Close();
                
            }
            catch (Exception ex) {
                ErrorDialog eD = new ErrorDialog(ex.Message);
                eD.Show();
                return;
            }
            
            statusBar.Text = "File Loaded";
            
            //Process questions and add them to a Question[] 
            int totalQuestions = tempQ.Count;
            Question[] qArray = new Question[totalQuestions];
            QuestionParser qp ;
            
            
            for(int i = 0;i < totalQuestions;i++){
                qp = new QuestionParser(tempQ[i].ToString());
                qArray[i] = qp.convertQuestion();
                statusBar.Text = "Processed " + i +" questions...";
            }
            
            //Now set the QuestionFile to this array.
            this.question = qArray;
            this.totalQuestions = this.question.Length;
            
            //Question processing completed
            
            statusBar.Text = "Ready..";
            
            //Putting questions to be asked.
            
            //Create a array of bool for all the question to be asked
            
            alreadyAsked = new bool[totalQuestions];
            
            for(int i = 0; i < totalQuestions;i++) 
                alreadyAsked[i] = false;
            
            // Question loaded
            
            this.questionPanel.Show();
            OKButton.Enabled = true;
            optionsPanel.Show();
            fifty.Show();
            // askQuestion draws the first question at once, so the round starts as soon as the
            // file is parsed.
            askQuestion();
        }
        
        /* 
		 * 
		 * askQuestion() ask the next Question
		 * 
		 * 
		 * */
        
        private void askQuestion() {            
            
            // nextQuestion marks the drawn question as asked and fills the display; it returns
            // null when nothing is left or nothing is loaded.
            currentQuestion = nextQuestion();
            choosenOption = -1;
            fiftyTaken = false;
            fifty.Enabled = true;
            changeColor(null, null);
            // Shows the reward for a correct answer without the joker; a level 3 question reads 6
            // points.
            if(currentQuestion != null) diffLevelLabel.Text = "You shall get " + (currentQuestion.level * 2) + " points, if you answer this correctly." ;
            correctAnsLabel.Text = "You have answered " + yourCorrectAns + " questions " +
                "            out of " + totalQuestionsAsked + ", correctly";

            pointsLabel.Text = "You have achieved: " + yourPoints + " Points.";
            fiftyTakenLabel.Text = "Number of 50/50 Joker taken: " + numberOfFiftyTaken;
            // This runs after nextQuestion, which always shows the joker button, so once three
            // jokers are used the hide here wins on every question.
            if(numberOfFiftyTaken >= 3) {
                fiftyTakenLabel.Text = "Number of 50/50 Joker taken: " + numberOfFiftyTaken +
                    "         you have no more Jokers";
                fifty.Hide();
            }
            // If the question has been asked
            if(totalQuestionsAsked >= howManyToAsk) {
                summaryLabel.Text = "" + yourPoints + "           " + yourCorrectAns + 
                    "           " + numberOfFiftyTaken;
                questionPanel.Text = "Done ! ";
                optionsPanel.Hide();
                OKButton.Enabled = false;
                fifty.Hide();
                if(!problemWithAgent) CharacterMasterEx.Hide(0, out requestId);
                completedPanel.Show();
            }
        }

        /*
		 * 
		 * questionsRemaining() tells you whether theres more question to be 
		 * asked or not.
		 * 
		 * */

        private bool questionsRemaining() {
            // Scans from index 0, returns true at the first unasked entry and false when all
            // totalQuestions entries are true; with zero questions it returns false at once.
            bool gotNext = false; //Remaining question flag
            int currentQ = 0;

            while(!gotNext) {
                if(currentQ == totalQuestions)
                    return false;

                if(alreadyAsked[currentQ]==false)
                    gotNext = true; //this Question hasn;t been asked yet

                currentQ++;
            }
            
            return true;
        }
        
        /*
		 * 
		 * nextQuestion() chooses the next question from the question array and
		 * shows to the user and also returns it for processing and further usage
		 * 
		 * 
		 * */

        private Question nextQuestion() {
            
            // The random generator is seeded with the current millisecond, 0 to 999, and the draw
            // range is 0 to totalQuestions minus one.
            if(question != null) {
                // Pick a random question from the array.
                // Create a new number generator
                Random rNum = new Random(System.DateTime.Now.Millisecond);
                
                // You need a s**t load of totalQuestions to hit a the very same 
                // random number. 1/rNum
                int number = rNum.Next(0,totalQuestions);
                
                // if there are no more 
                if(!questionsRemaining()) {
                    //You can't use the form this way..?
                    questionPanel.Hide();
                    // When every question has been drawn the quiz area is hidden and null is
                    // returned, so callers must expect no current question.
                    optionsPanel.Hide();
                    OKButton.Enabled = false;
                    fifty.Hide();
                    if(!problemWithAgent) CharacterMasterEx.Hide(0, out requestId);
                    ErrorDialog eD = new ErrorDialog("No more Questions to ask");
                    eD.Show();
                    return null;
                }
                
                // make sure the question hasn't been asked before
                while(alreadyAsked[number] && questionsRemaining())
                    number = rNum.Next(0,totalQuestions);
                
                //Now you have the number to find the question
                alreadyAsked[number] = true;
                
                // The loop above rerolls until an unasked index turns up; questionsRemaining is
                // already true, so it ends. Example: with 20 questions and 19 asked, each roll
                // finds the free one with chance 1 in 20.
                currentQuestion = question[number];
                
                // currentLanguage follows the question; a name other than English, German or
                // Nepali matches no case and keeps the previous fonts.
                currentLanguage = currentQuestion.language;
            
                //Now set the Fonts for the display
                switch(currentLanguage) {
                    
                    case "English" :
                        questionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option2.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option3.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option4.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        // Speaking a blank sets the agent's language ID before the full question
                        // is spoken below.
                        if(!problemWithAgent){
                            masterSays(" ", "English");
                        }
                        
                        break;
                    
                    case "German" :
                        questionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option2.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option3.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option4.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        if(!problemWithAgent){
                            masterSays(" ", "German");
                        }
                        break;
                    
                    case "Nepali" :
                        questionLabel.Font = new System.Drawing.Font("HTPK_PHON", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option1.Font = new System.Drawing.Font("HTPK_PHON", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option2.Font = new System.Drawing.Font("HTPK_PHON", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option3.Font = new System.Drawing.Font("HTPK_PHON", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        option4.Font = new System.Drawing.Font("HTPK_PHON", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                        // For Nepali the agent is hidden instead, and masterSays sets no language
                        // ID for it.
                        if(!problemWithAgent) CharacterMasterEx.Hide(0, out requestId);
                        break;
                }
                         
                
                questionLabel.Text = currentQuestion.question;
                OKButton.Show();
                fifty.Show();
                performanceLabel.Show();
                // All four options are shown again because the joker may have hidden two on the
                // previous question; ans must hold at least four entries.
                option1.Show();
                option2.Show();
                option3.Show();
                option4.Show();
                option1.Text = currentQuestion.ans[0];
                option2.Text = currentQuestion.ans[1];
                option3.Text = currentQuestion.ans[2];
                option4.Text = currentQuestion.ans[3];
                // Advances the asked-questions bar by its set step each time a question is drawn.
                this.totalQBar.PerformStep();

                if(!problemWithAgent) {
                    // The question and its four answers are read out in one Speak call, tagged a)
                    // to d).
                    masterSays(currentQuestion.question + "-- a)--" + currentQuestion.ans[0] 
                        + "-- b)-- " + currentQuestion.ans[1] + "-- c)-- " + currentQuestion.ans[2]
                        + "-- d)--  " + currentQuestion.ans[3], currentQuestion.language);
                }
                return currentQuestion;
            }
            else {
                // Reached when no question file has loaded successfully yet.
                ErrorDialog eD = new ErrorDialog("Error: Questions not found!");
                eD.Show();
                return null;
            }
        }
        
        /*
		 * 
		 * editUserQuestions() shows the editor. 
		 * Still Under Development. You have used the Default Questions Which
		 * We Provided, Sorry don't have time to be perfect.
		 * 
		 * */
        
        private void editUserQuestions(object sender, System.EventArgs e) {
            // Any editor opened earlier from here is closed before a fresh one is made, so this
            // menu keeps at most one open.
            if(qEditor == null)
                qEditor = new QuestionEditor();
            else {
                qEditor.Close();
                qEditor = new QuestionEditor();
            }
            
            qEditor.Show();
        }
        
        /* 
		 * 
		 * exitSystem() Bye Bye ....
		 * 
		 * */
        
        
        private void exitSystem(object sender, System.EventArgs e) {
            this.Close();
        }

		/* Little functions to turn the agent on and off. 
		 * */
		 
        private void turnAgentOn(object sender, System.EventArgs e) {
            // Only shows the character chooser; the agent is restarted when a character is
            // confirmed in agentChooser_Click.
            this.agentChooserPanel.Show();
        }
        
        /*
		 * 
		 * masterMakesComment() lazy computer, waiting for users to finish
		 * the answer options. 
		 * 
		 * */
        
        
        private void masterMakesComment() {
            // Random.Next's upper bound is exclusive, so pick runs from 0 to 5 over these seven
            // entries; the comment is always spoken with the English language ID.
            string[] comments = new string[] {"Oh man", "cool", "i like that", "what the hell", 
                                             "no, way.. you won't do that", "yes,thats the way !","" };
            System.Random rnd = new System.Random();
            int pick = rnd.Next(0, comments.Length-1);
            masterSays(comments[pick], "English");
        }
        
        /*
		 * 
		 * masterSays() says something with respect to the language and from 
		 * the user edited or computer edited text
		 * 
		 * */
            
        private void masterSays(string text, string language) {
            // Server failures are shown in an error dialog and not thrown, so a speech problem
            // does not stop the quiz. Only German and English change the language ID; any other
            // language speaks with whichever ID was set last.
            if(!problemWithAgent) {
                try {
                    if(language == "German") CharacterMasterEx.SetLanguageID(1031);
                    if(language == "English") CharacterMasterEx.SetLanguageID(2057);
                    CharacterMasterEx.Speak(text,null,out requestId);
                }
                catch(Exception ex) {
                    ErrorDialog eD = new ErrorDialog(ex.Message);
                    eD.Show();
                }
            }
        }

        /// <summary>
        /// Hides the chooser and the character and flips the menu checks; problemWithAgent is not
        /// set, so agent calls elsewhere still run.
        /// </summary>
        private void turnAgentOff(object sender, System.EventArgs e) {
            agentChooserPanel.Hide();
            if(!problemWithAgent) CharacterMasterEx.Hide(0, out requestId);
            this.menuItemTurnOff.Checked = true;
            this.menuItemTurnOn.Checked = false;
        }
        
        /* showHelp() Please help yourself ....
		 * 
		 * */
        
        private void showHelp(object sender, System.EventArgs e) {
            // The text restates rules enforced elsewhere: scoring in getNewQuestion, the
            // three-joker cap in askQuestion and the round length in howManyToAsk.
            MessageBox.Show("Click an answer, then OK to submit it; Next asks the next question.\n" +
                "A right answer gives level x 2 points. The 50/50 joker hides two wrong answers " +
                "(a right answer then gives only level points); you have three jokers.\n" +
                "A round has 15 questions.\n\n" +
                "File > Open loads the default questions or your own question file (*.qqf); " +
                "File > Edit Questions edits one. A qqf file holds one question a line:\n" +
                "language|level|question|answer 1|answer 2|answer 3|answer 4|correct (1-4)\n" +
                "with English, German or Nepali as the language.\n\n" +
                "The agent character needs the Microsoft Agent server.", "How To Play");
        }
        
        /* showAbout this friendly software
		 * 
		 * */
        
        private void showAbout(object sender, System.EventArgs e) {
            // A new dialog is created on every call; earlier ones are not closed.
            aboutDialog= new AboutDialog();
            aboutDialog.Show();
        }

        /*
		 * 
		 * moveAgent() moves the agent at random
		 * 
		 * 
		 * */

        private void moveAgent() {
            // x and y each come from 100 to 299, well within a short; a failing move is ignored so
            // the quiz carries on.
            System.Random rand = new System.Random();
            short x = (short) rand.Next(100, 300);
            short y = (short) rand.Next(100, 300);
            if(!problemWithAgent) {
                try {
                    CharacterMasterEx.MoveTo(x, y, 1, out requestId);
                }
                catch(Exception) {
                }
            }
        }
        
        /*
		 * playAgent() plays the agent
		 * 
		 * 
		 * */
        
        private void playAgent() {
            // Next(0, Length-1) yields 0 to 10 over these twelve names; a failing Play is ignored.
            string[] playCommands = new string[] {"Greet", "Announce", "Congratulate", 
                                                       "Decline", "DoMagic1", "DoMagic2","DontRecognize",
                                                       "GetAttention", "Pleased", "Search", "Surprised", "Suggest"};
            System.Random rnd = new System.Random();
            int pick = rnd.Next(0, playCommands.Length-1);
            string animationName = playCommands[pick];
            if(!problemWithAgent) {
                try {
                    CharacterMasterEx.Play(animationName, out requestId);
                }
                catch(Exception) {
                }
            }
        }
        
        /*
		 * 
		 * getNewQuestion() is the heart of the software
		 * you can open this up and reach the question system
		 * 
		 * 
		 * */

        private void getNewQuestion(object sender, System.EventArgs e) {
			//Hide all the ticks and sorry that are coloured 
			//on the buttons.
          
            tick2.Hide();
            // Clears the previous result marks before anything else, so they are gone whether or
            // not an answer gets scored.
            tick1.Hide();
            tick3.Hide();
            tick4.Hide();
            sorry1.Hide();
            sorry2.Hide();
            sorry3.Hide();
            sorry4.Hide();
          
            // Nothing is counted unless an option is selected and a question is on screen;
            // otherwise the user is asked to answer.
            if(choosenOption > 0 && currentQuestion != null) {
                totalQuestionsAsked++;
                
                // Example: a level 3 question answered correctly gives 6 points, or 3 if the joker
                // was used on it; a wrong answer gives none but still counts as asked.
                if (currentQuestion.checkAns(choosenOption)){
                    yourCorrectAns++;
                    if(!fiftyTaken) {
                        yourPoints += (currentQuestion.level*2);
                        statusBar.Text = "Correct: You achieved " + (currentQuestion.level*2) + " Points for answering this question.";
                    }
                    else {
                        moveAgent();
                        playAgent();
                        yourPoints += (currentQuestion.level);
                        statusBar.Text = "Correct, but you achieved only " + (currentQuestion.level) + " Points, because you used a joker.";
                    }
                    // The correct-answers bar advances by its step only on a right answer.
                    this.correctABar.PerformStep();
                }

                else {
                    moveAgent();
                    statusBar.Text = "Sorry, thats not the right answer";
                }
                
                // showCorrectAns marks the answer and swaps OK for Next, so the following question
                // waits for nextQuestionButton_Click.
                showCorrectAns();
                
                if(readyToContinue) {
                    fiftyTaken = false;
                    askQuestion();
                }
            }
            else {
                ErrorDialog eD = new ErrorDialog("Make sure you answer the Question.");
                eD.Show();
            }
        }
        
        /*
		 * 
		 * showCorrectAns() shows the correct and your answered options with the 
		 * Tick, and Sorry.
		 * 
		 * 
		 * */
        
        public void showCorrectAns() {
			// First Reset the display picture which shows where you have or
			// haven't answered correctly.
            
            OKButton.Hide();
            // OK is hidden and the joker disabled so the shown question gets no further
            // submissions or joker from these buttons.
            fifty.Enabled = false;
            nextQuestionButton.Show();
            
			// Bring the pics to the front for drawing
            tick1.BringToFront();
            // BringToFront puts the mark images above other controls sharing their parent, so they
            // are drawn on top.
            tick2.BringToFront();
            tick3.BringToFront();
            tick4.BringToFront();
            sorry1.BringToFront();
            sorry2.BringToFront();
            sorry3.BringToFront();
            sorry4.BringToFront();
            

			// Now Show Tick's, the only time the Tick is needed.
            
            switch(currentQuestion.correctAns) {
                case(1) :
                    tick1.Show();
                    break;
                
                case(2) :
                    tick2.Show();
                    break;
                
                case(3) : 
                    tick3.Show();
                    break;
                
                case(4) : 
                    tick4.Show();
                    break;
            }

			// Now see if you haven't got it right
			// and put the right image according to 
			// your choice
            
            switch(this.choosenOption) {
                // A sorry mark appears only on the chosen option when it is not the ticked one.
                // Example: correctAns 2 and choosenOption 4 show tick2 and sorry4; choosing 2
                // shows only tick2.
                case(1) :
                    if(!tick1.Visible) sorry1.Show();
                    break;
                
                case(2) :
                    if(!tick2.Visible) sorry2.Show();
                    break;

                case(3) : 
                    if(!tick3.Visible) sorry3.Show();
                    break;
                
                case(4) : 
                    if(!tick4.Visible) sorry4.Show();
                    break;
            }

            // Set back to true by nextQuestionButton_Click once the next question is shown.
            readyToContinue = false;
        }
        
        /* fifty 50 is one way to be help yourself
		 * SORRY- :) you can't do that twice .. once is enough
		 * */
        
        private void fifty_Click(object sender, System.EventArgs e) {
            // fiftyTaken allows one joker per question until askQuestion clears it; the round
            // count rises even if no question is on screen.
            if(!this.fiftyTaken) {
                this.numberOfFiftyTaken ++;
                // The selection is cleared so an option that is about to be hidden cannot stay
                // selected.
                this.choosenOption = -1;
                
                changeColor(null, null);        
                
                if(currentQuestion != null) {
                    // The first two entries of twoWrongAnswers are matched against option numbers
                    // 1 to 4 and those buttons hidden; any other value hides nothing.
                    int[] ans = this.currentQuestion.twoWrongAnswers();
                    
                    switch(ans[0]) {
                        case(1) : 
                            this.option1.Hide();
                            break;
                        
                        case(2) : 
                            option2.Hide();
                            break;
                        
                        case(3) : 
                            option3.Hide();
                            break;
                        
                        case(4) :
                            option4.Hide();
                            break;
                    }

                    switch(ans[1]) {
                        case(1) : 
                            option1.Hide();
                            break;
                        
                        case(2) : 
                            option2.Hide();
                            break;
                        
                        case(3) : 
                            option3.Hide();
                            break;
                        
                        case(4) :
                            option4.Hide();
                            break;
                    }
                }
                this.fiftyTaken = true;
                // The agent reacts to the joker with a random remark in English.
                this.masterMakesComment();
            }
            else {
                ErrorDialog eD = new ErrorDialog("You can't use this feature twice!");
                eD.Show();
            }
            
        }
        
        /* 
		 * nextQuestionButton_Click() gets the next Button
		 * reset the flags, to get back things to normal
		 * */
        

        private void nextQuestionButton_Click(object sender, System.EventArgs e) {
            // askQuestion draws the next question, or ends the round, before the Next button gives
            // way to OK and the marks are cleared.
            askQuestion();
            nextQuestionButton.Hide();
            OKButton.Show();
            tick1.Hide();
            tick2.Hide();
            tick3.Hide();
            tick4.Hide();
            sorry1.Hide();
            sorry2.Hide();
            sorry3.Hide();
            sorry4.Hide();
            
            statusBar.Text = "Ready..";
            
            readyToContinue = true;
        }
        
        /*
		 * chooseNewAgent() choose a new agent to be displayed 
		 * on the screen.
		 * 
		 * 
		 * */
        
        private void chooseNewAgent(object sender, System.EventArgs e) {
            
            // With no working server only an error dialog appears; otherwise the chooser opens and
            // the menu marks the agent as on.
            if(!this.problemWithAgent) {
                agentChooserPanel.Show();
                this.menuItemTurnOn.Checked = true;
                this.menuItemTurnOff.Checked = false;
            }
            else {
                ErrorDialog eD = new ErrorDialog("Can't Use Agents! See help for Details");
                eD.Show();
            }
        }
        
        
        
        /// <summary>
        /// Shows the preview image matching the selected name and hides the other three.
        /// </summary>
        private void chooseList_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.peedyImage.Hide();
            this.robbyImage.Hide();
            this.merlinImage.Hide();
            this.genieImage.Hide();
            
            if(chooseList.SelectedItem.ToString() == "Peedy") peedyImage.Show();
            if(chooseList.SelectedItem.ToString() == "Merlin") merlinImage.Show();
            if(chooseList.SelectedItem.ToString() == "Robby") robbyImage.Show();
            if(chooseList.SelectedItem.ToString() == "Genie") genieImage.Show();
        }

        /// <summary>
        /// With nothing selected the click does nothing; otherwise the name picks a character file,
        /// the old character is unloaded and setAgentUp loads the new one from scratch.
        /// </summary>
        private void agentChooser_Click(object sender, System.EventArgs e) {
            if(chooseList.SelectedItem == null){
            }
            else {
                if(chooseList.SelectedItem.ToString() == "Peedy") masterName = "peedy.acs";
                if(chooseList.SelectedItem.ToString() == "Merlin") masterName = "merlin.acs";
                if(chooseList.SelectedItem.ToString() == "Robby") masterName = "robby.acs";
                if(chooseList.SelectedItem.ToString() == "Genie") masterName = "genie.acs";
                
                agentChooserPanel.Hide();
                // Unload must run before setAgentUp, because setAgentUp resets charId to zero.
                if(!problemWithAgent) agServer.Unload(charId);
                setAgentUp();
                agentRunning = true;
            }
        }
        
        /// <summary>
        /// Resets only the round counters; the questions and the display stay as they are.
        /// </summary>
        private void startAgain() {
            
            setupVars();
            
        }

        /// <summary>
        /// Starts a new round: setupVars zeroes the scores and joker count, then the default file
        /// is reloaded so alreadyAsked starts all false again.
        /// </summary>
        private void okCompleted_Click(object sender, System.EventArgs e) {
            this.completedPanel.Hide();
            this.optionsPanel.Show();
            this.setupVars();
            this.loadDeafultQuestions(null,null);
        }

        /// <summary>
        /// Routes toolbar clicks by comparing the clicked button with the two known ones; other
        /// buttons do nothing.
        /// </summary>
        private void handleToolBarButtonClick(object sender, 
            ToolBarButtonClickEventArgs e) {
            if(e.Button == this.toolBarButtonChooseAgent) this.chooseNewAgent(sender ,e);
            if(e.Button == this.toolBarButtonOpen) this.loadUserQuestions(sender ,e);
        }
    }
}
