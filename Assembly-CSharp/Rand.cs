/*
 * Fills three pools with 1..n in Awake, then in Start picks distinct random pool values into each
 * matching Order array and sorts each ascending. Awake runs before Start, so the pools are filled
 * before any pick. Each Order array must be no longer than its pool, since every pick must find a
 * value not yet taken.
 */
using UnityEngine;

[System.Serializable]
public class Rand : MonoBehaviour {
	public int[] PdPool;
	public int[] PdOrder;
	public int[] XzPool;
	public int[] XzOrder;
    public int[] DxPool;
	public int[] DxOrder;
 
	public void Start () 
	{
		RandPD();
		RandXZ();
		RandDX();
		SortPd();
		SortXz();
		SortDx();
	}  
     
	public void Awake () 
	{
		// With a pool of length 5, this gives {1,2,3,4,5}.
		for (int i = 0; i < PdPool.Length; i++) 
			PdPool[i]=i+1;
		for (int i = 0; i < XzPool.Length; i++) 
			XzPool[i]=i+1;
		for (int i = 0; i < DxPool.Length; i++) 
			DxPool[i]=i+1;
	}  
	
	public void RandPD () 
	{		
		// Rejection sampling: pick a random pool index, scan earlier picks, and keep it only if
		// none match.
		for (int i = 0; i < PdOrder.Length; i++) 
		{ 
			int j ;
			// Repeats until an unused value turns up; with pool 5 and three picks made, each try
			// succeeds with chance 2/5.
			for (;;) 
			{
			int r=Random.Range(0,PdPool.Length); 
			 for (j =0; j <i ; j++) 
			   if( PdOrder[j]==PdPool[r])
			     break;
			 // j reaches i only when the scan found no duplicate.
			 if (j == i)
			 {
			  PdOrder[i]=PdPool[r];
			  break;
			 }
			 
			}
		} 
	}

	public void RandXZ () 
	{		
		for (int i = 0; i < XzOrder.Length; i++) 
		{ 
			int j ;
			for (;;) 
			{
			int r=Random.Range(0,XzPool.Length); 
			 for (j =0; j <i ; j++) 
			   if( XzOrder[j]==XzPool[r])
			     break;
			 if (j == i)
			 {
			  XzOrder[i]=XzPool[r];
			  break;
			 }
			 
			}
		} 
	}

	public void RandDX () 
	{		
		for (int i = 0; i < DxOrder.Length; i++) 
		{ 
			int j ;
			for (;;) 
			{
			int r=Random.Range(0,DxPool.Length); 
			 for (j =0; j <i ; j++) 
			   if( DxOrder[j]==DxPool[r])
			     break;
			 if (j == i)
			 {
			  DxOrder[i]=DxPool[r];
			  break;
			 }
			 
			}
		} 
	}

    public void SortPd () 
	{
		// Swaps whenever Order[i] is less than Order[j] over all pairs, which leaves the array
		// ascending; {3,1,2} becomes {1,3,2} at i=1, then {1,2,3} at i=2.
		int t=0;
		for (int i = 0; i <PdOrder.Length; i++) 
		   for (int j=0; j<PdOrder.Length; j++) 
			if(PdOrder[i]<PdOrder[j])
			{
			  t=PdOrder[i];
			  PdOrder[i]=PdOrder[j];
			  PdOrder[j]=t;
			}
	}			

	public void SortXz () 
	{
		int t=0;
		for (int i = 0; i < XzOrder.Length; i++) 
		   for (int j=0; j<XzOrder.Length; j++) 
			if(XzOrder[i]<XzOrder[j])
			{
			  t=XzOrder[i];
			  XzOrder[i]=XzOrder[j];
			  XzOrder[j]=t;
			}
	}

	public void SortDx () 
	{
		int t=0;
		for (int i = 0; i < DxOrder.Length; i++) 
		   for (int j=0; j<DxOrder.Length; j++) 
			if(DxOrder[i]<DxOrder[j])
			{
			  t=DxOrder[i];
			  DxOrder[i]=DxOrder[j];
			  DxOrder[j]=t;
			}
	}
}
