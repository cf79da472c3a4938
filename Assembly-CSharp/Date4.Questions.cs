using UnityEngine;

public partial class Date4 : MonoBehaviour
{
    /// <summary>
    /// Fills the question table for every index from 0 through 800, as AnswerP fills the options.
    /// The stem texts are not in the sources, so each slot gets a blank placeholder.
    /// </summary>
    public virtual void QuestionP()
    {
        for (int i = 0; i <= 800; i++)
            this.question[i] = string.Empty;
    }
}
