namespace com.obrotro.wi.util
{
	/// <summary>
	/// A session in which a user answers security questions and, once authenticated, performs an account task.
	/// </summary>
	public abstract class QuestionBasedContext
	{
		protected string username;
		protected string domain;

		/* Index (counting from 1) of the current question and the number of questions to answer. */
		protected int questionIdx;
		protected int questionCount;

		protected bool bMaskAnswerFields;
		protected bool bRequireAnswerConfirmation;
		protected bool isAuthenticated;

		public int getQuestionIdx()
		{
			return questionIdx;
		}

		public int getQuestionCount()
		{
			return questionCount;
		}

		public bool getMaskAnswerFields()
		{
			return bMaskAnswerFields;
		}

		public bool getRequireAnswerConfirmation()
		{
			return bRequireAnswerConfirmation;
		}

		public abstract void unlockAccount();

		public abstract void resetPassword(string newPassword);

		public abstract string getCurrentQuestionText();

		public abstract void answerCurrentQuestion(string answer);
	}
}
