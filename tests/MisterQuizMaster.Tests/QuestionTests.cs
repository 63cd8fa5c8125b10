/*
 * Xunit tests check that a pipe-separated question line parses into every field, that malformed
 * lines throw FormatException, and that the wrong-answer picker returns two distinct options.
 */
using System;
using Xunit;

namespace MisterQuizMaster.Tests
{
	public class QuestionTests
	{
		[Fact]
		public void ParserReadsEveryFieldOfALine()
		{
			// Fields run language, level, text, four answers, then the correct index; index 2
			// names Goethe, the second answer, so checkAns counts from 1.
			Question q = new QuestionParser("German|3|Wer schrieb \"Faust\"?|Schiller|Goethe|Lessing|Heine|2").convertQuestion();
			Assert.Equal("German", q.language);
			Assert.Equal(3, q.level);
			Assert.Equal("Wer schrieb \"Faust\"?", q.question);
			Assert.Equal(new[] { "Schiller", "Goethe", "Lessing", "Heine" }, q.ans);
			Assert.True(q.checkAns(2));
			Assert.False(q.checkAns(1));
		}

		[Theory]
		[InlineData("English|1|Too few|a|b|c|2")]
		[InlineData("English|one|Level not a number|a|b|c|d|2")]
		[InlineData("English|1|Correct out of range|a|b|c|d|5")]
		[InlineData("French|1|Unknown language|a|b|c|d|1")]
		public void ParserRejectsAMalformedLine(string line)
		{
			// ThrowsAny also passes for exceptions derived from FormatException.
			Assert.ThrowsAny<FormatException>(() => new QuestionParser(line).convertQuestion());
		}

		[Fact]
		public void TwoWrongAnswersAreTwoDifferentWrongOptions()
		{
			// Each correct index from 1 to 4 is tried 50 times, so results that differ between
			// calls are caught.
			for (int correct = 1; correct <= 4; correct++)
				for (int i = 0; i < 50; i++) {
					int[] wrong = new Question { correctAns = correct }.twoWrongAnswers();
					Assert.NotEqual(wrong[0], wrong[1]);
					Assert.All(wrong, w => Assert.InRange(w, 1, 4));
					Assert.DoesNotContain(correct, wrong);
				}
		}
	}
}
