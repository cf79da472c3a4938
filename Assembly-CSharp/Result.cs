/*
 * Grades answers by comparing each result entry with the perfect entry at the same index and
 * colouring the matching ButtonColor entries. Count grades all of them once and adds to the score;
 * CountStudy colours a single item without scoring.
 */
using UnityEngine;

[System.Serializable]
public class Result : MonoBehaviour {
	public int number;
	public int addInt=1;
	public string[] result;
	public string[] perfect;
	public bool @bool=true;
	private ButtonColor buttonColor;
	
	public void Start () 
	{
		// Taken from the same GameObject; buttonColor is null until Start has run.
		this.buttonColor=(ButtonColor)this.GetComponent(typeof(ButtonColor));
	}     
	public void Count () 
	{
		// Gate so only the first call colours and scores; later calls do nothing.
		if (this.@bool) 
		{
			for (int i = 0; i < result.Length; i++) 
			{
				if (result[i]!= this.perfect[i]) 
				{
					buttonColor.bColor[i]=Color.red;
					buttonColor.tColor[i]=Color.red;
				} 
				// Runs after the red check, so a blank answer ends yellow, not red.
				if (result[i]==string.Empty) 
				{
					buttonColor.bColor[i]=Color.yellow;
					buttonColor.tColor[i]=Color.yellow;
				} 
				if ((result[i] ==perfect[i])&&result[i]!=string.Empty ) 
				{
					buttonColor.bColor[i]=Color.green;
					buttonColor.tColor[i]=Color.green;
					// Three correct answers with addInt 1 add 3.
					number = number + addInt;
				}
			}
			this.@bool=false;
		}
	}

	/// <summary>
	/// A blank answer turns red here whenever perfect is non-empty, since there is no yellow case.
	/// </summary>
	public void CountStudy (int shuzi) 
	{
			if (result[shuzi]!= perfect[shuzi]) {
				buttonColor.bColor[shuzi]=Color.red;
				buttonColor.tColor[shuzi]=Color.red;
			}
			if ((result[shuzi] ==perfect[shuzi])&&result[shuzi]!=string.Empty ) {
				buttonColor.bColor[shuzi]=Color.green;
				buttonColor.tColor[shuzi]=Color.green;
			}
		}

}
