/*
 * Turns one raw line into a Question by splitting on '|' and trimming each field. It throws
 * FormatException on a wrong field count, an unknown language or a correct answer outside 1-4.
 */
using System;

namespace MisterQuizMaster
{
	//
	// Reads one line of a question file:
	// language|level|question|answer 1|answer 2|answer 3|answer 4|correct
	//
	public class QuestionParser
	{
		private string line;

		public QuestionParser(string line)
		{
			this.line = line;
		}

		public Question convertQuestion()
		{
			string[] parts = line.Split('|');
			if (parts.Length != 8)
				throw new FormatException("A question needs 8 fields separated by '|': " + line);

			Question q = new Question();
			q.language = parts[0].Trim();
			if (q.language != "English" && q.language != "German" && q.language != "Nepali")
				throw new FormatException("Unknown language '" + q.language + "': " + line);
			// A non-numeric level makes int.Parse throw, but any number is accepted, since no
			// range is checked.
			q.level = int.Parse(parts[1].Trim());
			q.question = parts[2].Trim();
			for (int i = 0; i < 4; i++)
				q.ans[i] = parts[3 + i].Trim();
			q.correctAns = int.Parse(parts[7].Trim());
			if (q.correctAns < 1 || q.correctAns > 4)
				throw new FormatException("The correct answer must be 1-4: " + line);
			return q;
		}
	}
}
