/*
 * Holds the answer key of a question bank and, on each MyTest call, copies the key of the matching
 * question into the Result component. A static constructor sorts every key into true/false, single
 * choice or multiple choice, and numbers the questions within each kind. MyTest walks the bank
 * through eight range methods in ascending order. CheckQuestions counts a question as matched when
 * its number equals QuestionId, or when the answer field for its kind equals its running number.
 * Each match overwrites the Result slot at the GUI's current index, type and, for the first
 * questions, myString, so the last match in the scan decides them.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Test4 : MonoBehaviour
{
	/// <summary>
	/// Set to 1, 2 or 3, the kind of the last matching question; 0 from a change of question in
	/// Test4GUI until the next MyTest.
	/// </summary>
	public int type;
	
	/// <summary>
	/// Each of these three holds a running number within one kind of question, which CheckQuestions
	/// compares with typeNumbers; 0 matches nothing, since numbering starts at 1. For example,
	/// JudgementAnswer 1 selects question 11, whose key "×" is the first true/false key.
	/// </summary>
	public int JudgementAnswer;
	public int SingleChoiceAnswer;
	public int MultipleChoiceAnswer;
	
	/// <summary>
	/// A 1-based question number that is matched directly; at its default of 1, question 1 matches
	/// on every MyTest run until the value is changed.
	/// </summary>
	public int QuestionId = 1;
	/// <summary>
	/// Receives the hint of a matched question that has an entry in Hints; matches past those
	/// entries leave it as it was.
	/// </summary>
	public String myString;
	/// <summary>
	/// Both components come from the same GameObject in Awake, and CheckQuestions writes through
	/// them.
	/// </summary>
	private Test4GUI testGUI;
	private Result result;

	// Correct answer of every question, in question order.
	// "√" / "×" mark true/false questions, one letter a single choice, several letters a multiple choice.
	private static readonly string[] Answers =
	{
		// 1-100
		"B", "B", "B", "C", "C", "C", "B", "B", "ABD", "ABD",
		"×", "ABCD", "BCD", "ABCD", "ABCD", "D", "A", "B", "B", "C",
		"B", "B", "B", "C", "BC", "AB", "BD", "AD", "BD", "BC",
		"AD", "ABC", "AB", "BCD", "BC", "BCD", "ABC", "A", "D", "√",
		"√", "B", "×", "A", "B", "×", "√", "√", "×", "B",
		"C", "√", "×", "√", "×", "√", "D", "A", "ACD", "ACD",
		"×", "×", "√", "√", "A", "D", "A", "B", "√", "×",
		"A", "ABC", "ABD", "√", "×", "√", "×", "B", "C", "A",
		"C", "A", "√", "×", "CD", "BCD", "BCD", "ABD", "A", "D",
		"C", "D", "√", "×", "B", "C", "A", "D", "C", "D",
		// 101-200
		"A", "B", "C", "D", "×", "×", "√", "×", "√", "×",
		"×", "√", "×", "×", "×", "×", "√", "A", "ABCD", "D",
		"B", "A", "C", "D", "D", "×", "√", "√", "√", "C",
		"ACD", "ACD", "B", "×", "×", "√", "√", "×", "×", "B",
		"√", "×", "×", "√", "D", "B", "D", "B", "D", "D",
		"×", "A", "A", "A", "√", "×", "×", "ABD", "×", "√",
		"ABC", "ACD", "BD", "D", "B", "C", "D", "A", "×", "ABC",
		"×", "√", "AB", "ABCD", "ABC", "A", "A", "B", "C", "D",
		"A", "C", "D", "A", "×", "×", "×", "×", "×", "√",
		"√", "×", "√", "A", "C", "B", "C", "√", "√", "√",
		// 201-300
		"D", "D", "A", "×", "×", "×", "√", "ABC", "ABCD", "B",
		"C", "D", "A", "√", "√", "×", "×", "×", "√", "×",
		"ABC", "ABCD", "B", "C", "D", "×", "√", "√", "ABCD", "A",
		"D", "C", "D", "√", "×", "×", "√", "√", "√", "D",
		"A", "B", "B", "C", "C", "C", "√", "×", "×", "×",
		"√", "×", "×", "√", "×", "×", "×", "×", "×", "×",
		"√", "√", "×", "√", "√", "×", "√", "√", "√", "×",
		"√", "×", "√", "×", "√", "√", "×", "×", "√", "×",
		"×", "√", "×", "√", "×", "√", "×", "×", "×", "√",
		"√", "×", "√", "√", "√", "√", "×", "×", "√", "√",
		// 301-400
		"√", "√", "×", "×", "×", "×", "√", "√", "×", "√",
		"√", "√", "√", "√", "√", "×", "√", "√", "×", "√",
		"×", "×", "×", "√", "×", "√", "√", "×", "√", "×",
		"√", "√", "×", "√", "√", "√", "√", "√", "√", "√",
		"√", "√", "×", "×", "×", "√", "√", "×", "×", "√",
		"×", "√", "×", "√", "√", "×", "×", "√", "×", "√",
		"×", "√", "√", "×", "√", "×", "√", "√", "√", "×",
		"√", "√", "×", "√", "√", "×", "×", "×", "√", "√",
		"√", "×", "√", "√", "×", "√", "√", "×", "×", "×",
		"√", "√", "×", "×", "×", "√", "×", "√", "√", "×",
		// 401-500
		"√", "×", "×", "×", "×", "√", "×", "√", "×", "√",
		"×", "×", "×", "×", "√", "√", "×", "√", "×", "√",
		"×", "√", "√", "√", "C", "√", "×", "A", "C", "B",
		"B", "D", "√", "×", "√", "×", "√", "×", "√", "√",
		"×", "×", "√", "√", "A", "√", "×", "×", "D", "A",
		"A", "√", "ACD", "C", "A", "ABCD", "B", "C", "B", "C",
		"C", "√", "×", "D", "A", "B", "A", "C", "D", "C",
		"D", "D", "×", "√", "×", "√", "×", "×", "ABC", "√",
		"√", "×", "ACD", "A", "√", "BCD", "C", "D", "×", "×",
		"√", "√", "C", "C", "A", "A", "×", "√", "×", "×",
		// 501-600
		"√", "×", "√", "√", "×", "√", "C", "C", "√", "×",
		"√", "ABCD", "C", "D", "√", "D", "D", "ABD", "AB", "B",
		"D", "D", "B", "B", "C", "D", "B", "C", "C", "A",
		"B", "C", "A", "C", "√", "×", "√", "√", "×", "√",
		"√", "√", "×", "×", "×", "√", "×", "×", "ABCD", "√",
		"B", "ABC", "B", "AC", "BCD", "ABC", "×", "ABCD", "C", "B",
		"C", "C", "B", "√", "√", "ABCD", "√", "D", "ABCD", "D",
		"CD", "×", "×", "ABCD", "A", "ABC", "ABCD", "C", "B", "A",
		"C", "√", "×", "√", "ABCD", "B", "A", "C", "A", "A",
		"√", "√", "√", "×", "×", "√", "×", "A", "C", "A",
		// 601-700
		"ABCD", "ABCD", "ABD", "D", "C", "B", "A", "B", "A", "×",
		"√", "×", "√", "ABC", "D", "×", "×", "D", "B", "B",
		"C", "√", "√", "×", "×", "ABC", "A", "D", "√", "×",
		"√", "√", "ABC", "B", "D", "B", "D", "D", "C", "D",
		"A", "D", "C", "A", "A", "B", "B", "C", "×", "×",
		"×", "√", "×", "×", "√", "×", "×", "√", "×", "√",
		"√", "√", "×", "√", "√", "×", "×", "×", "ABCD", "ABC",
		"ACD", "A", "A", "×", "√", "√", "D", "A", "B", "√",
		"B", "B", "C", "B", "D", "A", "√", "√", "×", "√",
		"×", "√", "×", "BCD", "BCD", "A", "A", "B", "D", "×",
		// 701-800
		"×", "√", "√", "√", "BCD", "B", "A", "D", "√", "√",
		"√", "√", "√", "ABCD", "ABCD", "ABD", "B", "×", "√", "BCD",
		"C", "A", "C", "A", "×", "√", "ABC", "D", "A", "B",
		"√", "×", "×", "×", "×", "√", "BCD", "A", "×", "√",
		"B", "C", "√", "×", "A", "C", "√", "√", "×", "√",
		"×", "√", "BC", "D", "√", "×", "ABD", "C", "A", "B",
		"×", "×", "√", "×", "√", "B", "×", "√", "D", "×",
		"√", "C", "D", "A", "D", "√", "√", "√", "B", "√",
		"×", "√", "B", "√", "D", "C", "×", "×", "√", "√",
		"×", "C", "D", "A", "√", "√", "√", "√", "D", "√"
	};

	// Hint text of the first questions.
	private static readonly string[] Hints =
	{
		"1、打电话；2、不系安全带。",
		"1、打电话；2、走公交车专用道。",
		"1、遮挡车牌号；2、超速。",
		"1、遮挡车牌号；2、闯红灯；3、直行车道左拐弯。",
		"1、打电话；2、喝酒驾车；3、无证驾驶。",
		"1、打电话；2、不系安全带；3、走专用车道。",
		"1、遮挡车牌；2、禁止左拐的地方左拐弯。",
		"1、遮挡车牌；2、抢占非机动车道。",
		string.Empty,
		string.Empty
	};

	// 1 = true/false, 2 = single choice, 3 = multiple choice.
	private static readonly int[] answerTypes;
	// Running number of the question within its kind.
	private static readonly int[] typeNumbers;

	/// <summary>
	/// Runs once before the class is first used: it walks Answers in order and fills answerTypes
	/// and typeNumbers in parallel, one entry per key.
	/// </summary>
	static Test4()
	{
		answerTypes = new int[Answers.Length];
		typeNumbers = new int[Answers.Length];
		// Indexed by kind 1 to 3; slot 0 stays unused.
		int[] counters = new int[4];
		for (int n = 0; n < Answers.Length; n++)
		{
			string answer = Answers[n];
			// The √/× test must come first, because those marks are also one character long and
			// would otherwise count as single choice; "B" gives 2 and "ABD" gives 3.
			int answerType = (answer == "√" || answer == "×") ? 1 : (answer.Length == 1 ? 2 : 3);
			counters[answerType]++;
			answerTypes[n] = answerType;
			// Stored after the increment, so numbering starts at 1: "B" at index 0 and "ABD" at
			// index 8 both get 1 as the first of their kinds, and "ABD" at index 9 gets 2.
			typeNumbers[n] = counters[answerType];
		}
	}

	/// <summary>
	/// Must run before MyTest; if a Test4GUI or Result is missing on this GameObject, GetComponent
	/// returns null and the checks fail on a null reference.
	/// </summary>
	public virtual void  Awake()
	{
		this.testGUI = ((Test4GUI)this.GetComponent(typeof(Test4GUI)));
		this.result = ((Result)this.GetComponent(typeof(Result)));
	}

	/// <summary>
	/// Scans questions 1 to 800 in ascending order through the eight range methods; later matches
	/// overwrite earlier ones, so this order decides which key ends up in Result.
	/// </summary>
	public virtual void  MyTest()
	{
		this.MyTest_001_100();
		this.MyTest_101_200();
		this.MyTest_201_300();
		this.MyTest_301_400();
		this.MyTest_401_500();
		this.MyTest_501_600();
		this.MyTest_601_700();
		this.MyTest_701_800();
	}

	/// <summary>
	/// Each range method checks one block of 100 questions and can be called on its own to limit
	/// the scan.
	/// </summary>
	public virtual void  MyTest_001_100()
	{
		this.CheckQuestions(1, 100);
	}

	public virtual void  MyTest_101_200()
	{
		this.CheckQuestions(101, 200);
	}

	public virtual void  MyTest_201_300()
	{
		this.CheckQuestions(201, 300);
	}

	public virtual void  MyTest_301_400()
	{
		this.CheckQuestions(301, 400);
	}

	public virtual void  MyTest_401_500()
	{
		this.CheckQuestions(401, 500);
	}

	public virtual void  MyTest_501_600()
	{
		this.CheckQuestions(501, 600);
	}

	public virtual void  MyTest_601_700()
	{
		this.CheckQuestions(601, 700);
	}

	public virtual void  MyTest_701_800()
	{
		this.CheckQuestions(701, 800);
	}

	/// <summary>
	/// Both bounds are 1-based question numbers and inclusive.
	/// </summary>
	private void CheckQuestions(int firstQuestion, int lastQuestion)
	{
		for (int question = firstQuestion; question <= lastQuestion; question++)
		{
			// Converts to the 0-based index shared by Answers, answerTypes, typeNumbers and Hints.
			int n = question - 1;
			int chosen;
			if (answerTypes[n] == 1)
			{
				chosen = this.JudgementAnswer;
			}
			else if (answerTypes[n] == 2)
			{
				chosen = this.SingleChoiceAnswer;
			}
			else
			{
				chosen = this.MultipleChoiceAnswer;
			}

			// A question matches by its number or by its running number within its kind, so one
			// call can match up to four questions. For example, QuestionId 1 with
			// SingleChoiceAnswer 3 matches question 1 and then question 3, and question 3's key
			// "B" is what remains.
			if (this.QuestionId == question || chosen == typeNumbers[n])
			{
				// currentIndex is used as 1-based, so the slot written is the one just below it.
				this.result.perfect[this.testGUI.currentIndex - 1] = Answers[n];
				this.type = answerTypes[n];
				// Only questions 1 to 10 have an entry in Hints, and questions 9 and 10 set
				// myString to an empty string.
				if (n < Hints.Length)
				{
					this.myString = Hints[n];
				}
			}
		}
	}
}
