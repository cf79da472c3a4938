/*
 * Unity component that exposes question, answer and texture arrays in three groups for editing in
 * the Inspector, and runs a fixed sequence of calls on Start.
 */
using UnityEngine;

[System.Serializable]
public partial class Date1 : MonoBehaviour {
   public string[] question  ;
   public string[] answer;
   public Texture2D[] Image;
   public string[] questionPD;
   public string[] questionXZ;
   public string[] answerPD;
   public string[] answerXZ;
   public Texture2D[] ImagePD;
   public Texture2D[] ImageXZ;

   /// <summary>
   /// Unity calls Start once, before this component's first frame update, and the eight calls below
   /// run in the order written.
   /// </summary>
   void Start () {
   		QuestionP();
        AnswerP();
        QuestionI();
        QuestionJ();
        AnswerI();
        AnswerJ();
        ImageI();
        ImageJ();
   } 
}
