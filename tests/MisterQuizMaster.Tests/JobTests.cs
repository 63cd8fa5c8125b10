/*
 * Drives the quiz program through its user-facing jobs: each test builds a real mainWindow, clicks
 * its private controls found by reflection, and checks both the controls' state and what the agent
 * classes print. The constructor redirects Console into agentSays, so every line the agent server
 * reports, such as "peedy.acs: Speak ...", can be matched as text, in order. Modal dialogs are
 * answered by a polling WinForms Timer, so WhenDialogOpens or ChooseFile must be armed before the
 * click that opens the dialog. Tests share the console and working directory, which is why
 * parallel runs are disabled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MisterQuizMaster.Tests
{
	// Each job as its user reaches it: clicks on the main window's own controls.
	public class JobTests : IDisposable
	{
		/// <summary>
		/// Holds the ordered log of agent calls, one line per call as written by
		/// AgentServerClass.Report.
		/// </summary>
		private StringWriter agentSays = new StringWriter();
		private mainWindow window;

		public JobTests()
		{
			// The test expects the window to find defaultQs.qqf in the working directory, so that
			// directory is set to the test output folder before the window is built.
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			// Must come before new mainWindow(), because the first question is already loaded and
			// read aloud by the time the window is shown.
			Console.SetOut(agentSays);
			window = new mainWindow();
			window.Show();
		}

		public void Dispose()
		{
			// ToArray copies the list first, since disposing a form removes it from
			// Application.OpenForms while it is being enumerated; this also closes dialogs a test
			// left open.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				form.Dispose();
			// Gives the console a real standard output again, so later writes don't land in this
			// test's StringWriter.
			Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
		}

		private static T Get<T>(object owner, string name)
		{
			// Reads a private instance field by name; a misspelled name makes GetField return
			// null, and the test then fails with a NullReferenceException.
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		private T Get<T>(string name) { return Get<T>(window, name); }
		private Question Current { get { return Get<Question>("currentQuestion"); } }
		private Button Option(int n) { return Get<Button>("option" + n); }

		private void Click(string name)
		{
			object control = Get<object>(name);
			// Menu items and buttons both go through PerformClick, which raises the Click handlers
			// the designer wired, e.g. OKButton to getNewQuestion.
			if (control is MenuItem) ((MenuItem)control).PerformClick();
			else ((Button)control).PerformClick();
		}

		private void ClickToolBar(string name)
		{
			ToolBar toolBar = Get<ToolBar>("toolBar1");
			// ToolBarButton has no PerformClick, so the protected OnButtonClick is invoked to
			// raise ButtonClick, which the designer routes to handleToolBarButtonClick.
			typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(toolBar, new object[] { new ToolBarButtonClickEventArgs(Get<ToolBarButton>(name)) });
		}

		/// <summary>
		/// One full turn in the order a user takes it: pick an option, score it with OK, then ask
		/// for the next question.
		/// </summary>
		private void Answer(int option)
		{
			Option(option).PerformClick();
			Click("OKButton");
			Click("nextQuestionButton");
		}

		private string[] Errors()
		{
			// Messages of every ErrorDialog still open; an empty array means no error was shown.
			return Application.OpenForms.OfType<ErrorDialog>().Select(d => Get<Label>(d, "message").Text).ToArray();
		}

		// The next modal dialog (file dialog or message box) is handed to answer once it opens.
		private static void WhenDialogOpens(Action<Form> answer)
		{
			// A WinForms Timer ticks on the UI thread, and the modal dialog's own message loop
			// keeps pumping it, so the callback runs while ShowDialog blocks the click.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) => {
				// Ticks before the dialog opens do nothing; once a modal form is found the timer
				// stops, so each call answers exactly one dialog.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (dialog == null) return;
				timer.Stop();
				answer(dialog);
			};
			timer.Start();
		}

		private static void ChooseFile(string path)
		{
			WhenDialogOpens(dialog => {
				Control[] all = Descendants(dialog).ToArray();
				// Types the path into the dialog's file-name box, picked as the plain, editable
				// ComboBox, then presses the button whose text contains Open or Save.
				all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				all.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
			});
		}

		private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
		{
			// Depth-first, each control listed before its own children, at any depth.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
		}

		private static string QuestionFile(params string[] lines)
		{
			// A unique temp path per call keeps tests from reading each other's files; each line
			// is one record such as "English|1|Two plus two?|3|4|5|6|2": language, level,
			// question, four answers, correct option.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".qqf");
			File.WriteAllLines(path, lines);
			return path;
		}

		private string LanguageAndSpeech(string agent, Question q)
		{
			// German questions are expected to set language id 1031 and all others 2057 before
			// speaking.
			int id = q.language == "German" ? 1031 : 2057;
			// Only the start of the speech is matched, the question then "-- a)--" and the first
			// answer, and it must directly follow the language line.
			return agent + ": SetLanguageID " + id + Environment.NewLine + agent + ": Speak \"" + q.question + "-- a)--" + q.ans[0];
		}

		[Fact]
		public void StartAsksADefaultQuestionThatPeedyReads()
		{
			Question q = Current;
			Assert.Equal(q.question, Get<Label>("questionLabel").Text);
			for (int i = 1; i <= 4; i++) Assert.Equal(q.ans[i - 1], Option(i).Text);
			string said = agentSays.ToString();
			Assert.Contains("peedy.acs: Load", said);
			Assert.Contains("peedy.acs: Show", said);
			Assert.Contains("peedy.acs: MoveTo", said);
			Assert.Contains(LanguageAndSpeech("peedy.acs", q), said);
			Assert.Empty(Errors());

			// started from a folder without the default questions: the error shows, the window opens
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			new mainWindow().Show();
			Assert.Contains(Errors(), e => e.Contains("defaultQs.qqf"));
		}

		[Fact]
		public void AnswerIsHighlightedThenScoredWithTickAndSorry()
		{
			Click("OKButton");
			// Scoring with nothing chosen shows an error instead of scoring.
			Assert.Equal(new[] { "Make sure you answer the Question." }, Errors());
			ErrorDialog error = Application.OpenForms.OfType<ErrorDialog>().Single();
			Get<Button>(error, "button1").PerformClick();
			Assert.True(error.IsDisposed);

			Question q = Current;
			// Picks a wrong option by stepping one past the correct one with wraparound:
			// correctAns 4 gives 4 % 4 + 1 = 1, correctAns 2 gives 3.
			int wrong = q.correctAns % 4 + 1;
			Option(wrong).PerformClick();
			Assert.Equal(Color.Yellow, Option(wrong).ForeColor);
			Assert.Contains(Option(wrong).Text, Get<StatusBar>("statusBar").Text);
			Click("OKButton");
			// A wrong answer scores nothing; the correct option's tick shows alongside the chosen
			// option's sorry mark.
			Assert.Equal(0, Get<int>("yourPoints"));
			Assert.True(Get<PictureBox>("sorry" + wrong).Visible);
			Assert.True(Get<PictureBox>("tick" + q.correctAns).Visible);

			Click("nextQuestionButton");
			q = Current;
			Option(q.correctAns).PerformClick();
			Click("OKButton");
			// A right answer without a joker is worth twice the level, e.g. level 3 gives 6; the
			// correct-answers bar moves by its Step of 2.
			Assert.Equal(q.level * 2, Get<int>("yourPoints"));
			Assert.True(Get<PictureBox>("tick" + q.correctAns).Visible);
			Assert.False(Get<PictureBox>("sorry" + q.correctAns).Visible);
			Assert.Equal(2, Get<ProgressBar>("correctABar").Value);
		}

		[Fact]
		public void NextAsksAnUnaskedQuestionInItsLanguage()
		{
			Question first = Current;
			Answer(first.correctAns);
			Assert.NotSame(first, Current);
			// Both the first question and the one just asked are marked in alreadyAsked.
			Assert.Equal(2, Get<bool[]>("alreadyAsked").Count(asked => asked));
			Assert.Equal(Current.question, Get<Label>("questionLabel").Text);
			Assert.Contains(LanguageAndSpeech("peedy.acs", Current), agentSays.ToString());
		}

		[Fact]
		public void FiftyFiftyHidesTwoWrongAnswersAndHalvesThePoints()
		{
			Question q = Current;
			Click("fifty");
			// Exactly two options are hidden and never the correct one, matching
			// Question.twoWrongAnswers.
			int[] hidden = Enumerable.Range(1, 4).Where(i => !Option(i).Visible).ToArray();
			Assert.Equal(2, hidden.Length);
			Assert.DoesNotContain(q.correctAns, hidden);
			Click("fifty");
			Assert.Contains("You can't use this feature twice!", Errors());
			Option(q.correctAns).PerformClick();
			Click("OKButton");
			// With the joker used, a right answer is worth only the level, half of level * 2.
			Assert.Equal(q.level, Get<int>("yourPoints"));

			Click("nextQuestionButton");
			// Second and third jokers, one per question; after the third the 50/50 button is
			// hidden.
			for (int joker = 2; joker <= 3; joker++) {
				Assert.True(Get<Button>("fifty").Visible);
				Click("fifty");
				Answer(Current.correctAns);
			}
			Assert.False(Get<Button>("fifty").Visible);
		}

		[Fact]
		public void RoundEndsAfterFifteenAnswersAndOkStartsANewOne()
		{
			int points = 0;
			var asked = new System.Collections.Generic.HashSet<Question>();
			for (int i = 0; i < 15; i++) {
				// Add returns false if a question was asked twice within the round.
				Assert.True(asked.Add(Current));
				points += Current.level * 2;
				Answer(Current.correctAns);
			}
			Assert.True(Get<Panel>("completedPanel").Visible);
			Assert.False(Get<Panel>("optionsPanel").Visible);
			// Columns are points, correct answers and jokers used, padded with fixed runs of
			// spaces to sit under the header label.
			Assert.Equal(points + "           15           0", Get<Label>("summaryLabel").Text);

			Click("okCompleted");
			Assert.False(Get<Panel>("completedPanel").Visible);
			Assert.True(Get<Panel>("optionsPanel").Visible);
			Assert.Equal(0, Get<int>("totalQuestionsAsked"));
			Assert.Equal(Current.question, Get<Label>("questionLabel").Text);

			// the new round still knows which character to unload
			Click("menuChooseAgent");
			Get<ComboBox>("chooseList").SelectedItem = "Genie";
			Click("agentChoosenOk");
			// The old character's Unload is logged right before the new Load, so the new round
			// still held the loaded character's id.
			Assert.Contains("peedy.acs: Unload" + Environment.NewLine + "genie.acs: Load", agentSays.ToString());
		}

		[Fact]
		public void DefaultQuestionsReload()
		{
			Click("menuItemdefaultQ");
			Click("menuItemdefaultQ");
			Assert.Empty(Errors());
			// Reloading must reset the asked marks, leaving only the newly asked question marked.
			Assert.Equal(1, Get<bool[]>("alreadyAsked").Count(asked => asked));
		}

		[Fact]
		public void UserQuestionsLoadAndAMalformedFileShowsAnError()
		{
			// Armed before the click, because the click blocks inside the open dialog until the
			// timer answers it.
			ChooseFile(QuestionFile("Nepali|2|Nepal ko rajdhani?|Pokhara|Kathmandu|Biratnagar|Lalitpur|2"));
			Click("menuItemuserQuestions");
			Assert.Equal("Nepal ko rajdhani?", Get<Label>("questionLabel").Text);
			Assert.Contains("peedy.acs: Hide" + Environment.NewLine + "peedy.acs: Speak \"Nepal ko rajdhani?-- a)--Pokhara-- b)-- Kathmandu-- c)-- Biratnagar-- d)--  Lalitpur\"" + Environment.NewLine, agentSays.ToString());

			// its only question answered, Next asks no question again
			Answer(2);
			Assert.Contains("No more Questions to ask", Errors());
			string said = agentSays.ToString();
			// The question was spoken only once, so Next repeated nothing after the one-question
			// file was used up.
			Assert.Equal(said.IndexOf("Speak \"Nepal"), said.LastIndexOf("Speak \"Nepal"));

			ChooseFile(QuestionFile("English|1|No answers"));
			ClickToolBar("toolBarButtonOpen");
			// A record missing its answers and correct option must surface as an error naming
			// FormatException.
			Assert.Contains(Errors(), e => e.Contains("FormatException"));
		}

		[Fact]
		public void EditedQuestionFileIsSavedAndPlays()
		{
			Click("menuItemEdit");
			QuestionEditor editor = Application.OpenForms.OfType<QuestionEditor>().Single();
			TextBox text = Get<TextBox>(editor, "questionText");
			string original = QuestionFile("English|1|Two plus two?|3|4|5|6|2");
			ChooseFile(original);
			Get<Button>(editor, "openButton").PerformClick();
			Assert.Contains("Two plus two?", text.Text);

			// Changes both the question and its correct option from 2 to 3, then saves under a new
			// path and loads that file.
			text.Text = text.Text.Replace("Two plus two?", "Two plus three?").Replace("|2", "|3");
			string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".qqf");
			ChooseFile(saved);
			Get<Button>(editor, "saveButton").PerformClick();
			ChooseFile(saved);
			Click("menuItemuserQuestions");
			Assert.Equal("Two plus three?", Current.question);
			Assert.Equal(3, Current.correctAns);
		}

		[Fact]
		public void ChosenAgentReplacesPeedyAndReadsTheNextQuestion()
		{
			ClickToolBar("toolBarButtonChooseAgent");
			Assert.True(Get<Panel>("agentChooserPanel").Visible);
			Get<ComboBox>("chooseList").SelectedItem = "Merlin";
			// Choosing from the list shows only that character's picture.
			Assert.True(Get<PictureBox>("merlinImage").Visible);
			Assert.False(Get<PictureBox>("peedyImage").Visible);
			Click("agentChoosenOk");
			Assert.False(Get<Panel>("agentChooserPanel").Visible);
			Assert.Contains("peedy.acs: Unload" + Environment.NewLine + "merlin.acs: Load", agentSays.ToString());
			Answer(Current.correctAns);
			Assert.Contains(LanguageAndSpeech("merlin.acs", Current), agentSays.ToString());
		}

		[Fact]
		public void AgentTurnsOffAndOn()
		{
			Click("menuItemTurnOff");
			// Turning the agent off makes Hide the last logged call and moves the check mark from
			// On to Off.
			Assert.EndsWith("peedy.acs: Hide" + Environment.NewLine, agentSays.ToString());
			Assert.True(Get<MenuItem>("menuItemTurnOff").Checked);
			Assert.False(Get<MenuItem>("menuItemTurnOn").Checked);
			Click("menuItemTurnOn");
			Assert.True(Get<Panel>("agentChooserPanel").Visible);
		}

		[Fact]
		public void HowToShowsTheHelp()
		{
			string caption = null;
			// Records the How To box's caption and closes it so the click returns.
			WhenDialogOpens(box => { caption = box.Text; box.Close(); });
			Click("menuItemHowTo");
			Assert.Equal("How To Play", caption);
		}

		[Fact]
		public void AboutPanelWandersAndCloseClosesIt()
		{
			Click("menuItemAbout");
			AboutDialog about = Application.OpenForms.OfType<AboutDialog>().Single();
			Panel panel = Get<Panel>(about, "panel1");
			Point start = panel.Location;
			MethodInfo onMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
			// Sends up to 20 mouse moves, stopping as soon as the panel leaves its starting point.
			for (int i = 0; i < 20 && panel.Location == start; i++)
				onMouseMove.Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0) });
			Assert.NotEqual(start, panel.Location);
			Get<Button>(about, "button1").PerformClick();
			Assert.True(about.IsDisposed);
		}

		[Fact]
		public void ExitClosesTheProgram()
		{
			Click("menuItemExit");
			Assert.True(window.IsDisposed);
		}
	}
}
