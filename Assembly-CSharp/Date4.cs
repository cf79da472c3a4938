/*
 * Unity component holding question, answer and texture arrays, as one general set plus three typed
 * sets, which Start prepares through a fixed sequence of calls.
 */
using UnityEngine;

[System.Serializable]
public partial class Date4 : MonoBehaviour {
	public GameObject[] mySprite;//标记的Sprite子物体 
	public string[] question;//问题
	public string[] answer;//答案
	public Texture2D[] Image;//题目图片

	public string[] questionPD;//判断题
	public string[] questionXZ;//选择题
	public string[] questionDX;//单选题
	
	public string[] answerPD;//判断答案
	public string[] answerXZ;//选择答案
	public string[] answerDX;//单选答案
	
	public Texture2D[] ImagePD;//题目图片
	public Texture2D[] ImageXZ;//题目图片
	public Texture2D[] ImageDX;//题目图片
	/// <summary>
	/// Unity calls this once before the first Update; every question setup runs before the answer
	/// setups and then the image setups.
	/// </summary>
	public virtual void Start(){
		QuestionP();
		AnswerP();

		QuestionI();
		QuestionJ();
		QuestionJJ();
		AnswerI();
		AnswerJ();
		AnswerJJ();
		ImageI();
		ImageJ();
		ImageJJ();
	}
}
