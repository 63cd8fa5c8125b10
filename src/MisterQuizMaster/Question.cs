using System;

namespace MisterQuizMaster
{
	//
	// One multiple-choice question of a question file (qqf)
	//
	public class Question
	{
		public string language;
		public int level;
		public string question;
		public string[] ans = new string[4];
		public int correctAns;

		public bool checkAns(int option)
		{
			return option == correctAns;
		}

		// Two different wrong options (1-4), picked at random, for the 50/50 joker
		public int[] twoWrongAnswers()
		{
			System.Random rnd = new System.Random();
			int[] wrong = new int[2];
			do wrong[0] = rnd.Next(1, 5); while (wrong[0] == correctAns);
			do wrong[1] = rnd.Next(1, 5); while (wrong[1] == correctAns || wrong[1] == wrong[0]);
			return wrong;
		}
	}
}
