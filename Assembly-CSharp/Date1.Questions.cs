using UnityEngine;

public partial class Date1 : MonoBehaviour
{
	/// <summary>
	/// Fills the question table for every index from 0 through 973, as AnswerP fills the choices.
	/// The stem texts are not in the sources, so each slot gets a blank placeholder.
	/// </summary>
	public virtual void QuestionP()
	{
		for (int i = 0; i <= 973; i++)
			question[i] = string.Empty;
	}
}
