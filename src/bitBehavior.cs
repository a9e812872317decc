using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// One coloured tile of a block. It keeps its own cell index in the controller's OCCUPIEDARRAY and
/// updates that cell as it moves.
/// </summary>
[Serializable]
public class bitBehavior : MonoBehaviour
{
	public Material textureRed;
	public Material textureGrey;
	public Material textureGreen;
	public Material textureBlue;
	public Material textureDarkgreen;
	public Material texturePurple;
	public Material textureOrange;
	public Material textureDarkblue;
	public string myColor;
	public int myPosInArray;

	private int oldPosition;
	private mainGame controller;
	private blockBehavior parentScript;

	public virtual void Start()
	{
		controller = (mainGame)(object)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
		parentScript = (blockBehavior)(object)((Component)((Component)this).transform.parent).gameObject.GetComponent(typeof(blockBehavior));
	}

	public virtual void Update()
	{
	}

	public virtual void MoveToX(float distance)
	{
		controller.isMoving = true;
		// A cell holding 6 becomes 5 when this tile leaves it. Any other value is cleared to 0.
		if (RuntimeServices.EqualityOperator(controller.OCCUPIEDARRAY[myPosInArray], 6))
		{
			controller.OCCUPIEDARRAY[myPosInArray] = (object)5;
		}
		else
		{
			controller.OCCUPIEDARRAY[myPosInArray] = (object)0;
		}
		// The index is moved to the target cell now, before the tween runs. Later distance checks
		// therefore already see the destination.
		oldPosition = myPosInArray;
		float num = ((Component)this).transform.position.x + distance;
		// A horizontal move shifts the index one cell per unit of distance. For example, index 10
		// moved by -3 becomes 7.
		myPosInArray = (int)(myPosInArray + distance);
		GameObject gameObject = ((Component)this).gameObject;
		Boo.Lang.Hash val = new Boo.Lang.Hash();
		((System.Collections.Hashtable)val).Add((object)"x", (object)num);
		((System.Collections.Hashtable)val).Add((object)"time", (object)controller.speed);
		((System.Collections.Hashtable)val).Add((object)"onComplete", (object)"MovingDone");
		((System.Collections.Hashtable)val).Add((object)"easetype", (object)"easeOutBounce");
		iTween.MoveTo(gameObject, (System.Collections.Hashtable)val);
	}

	public virtual void MoveToY(float distance)
	{
		controller.isMoving = true;
		if (RuntimeServices.EqualityOperator(controller.OCCUPIEDARRAY[myPosInArray], 6))
		{
			controller.OCCUPIEDARRAY[myPosInArray] = (object)5;
		}
		else
		{
			controller.OCCUPIEDARRAY[myPosInArray] = (object)0;
		}
		oldPosition = myPosInArray;
		float num = ((Component)this).transform.position.y + distance;
		// The grid is stored row by row, so one vertical step equals tilesHorizontal cells. For
		// example, with 8 tiles per row, moving 2 up from index 10 gives 26.
		myPosInArray = (int)(myPosInArray + distance * controller.tilesHorizontal);
		GameObject gameObject = ((Component)this).gameObject;
		Boo.Lang.Hash val = new Boo.Lang.Hash();
		((System.Collections.Hashtable)val).Add((object)"y", (object)num);
		((System.Collections.Hashtable)val).Add((object)"time", (object)controller.speed);
		((System.Collections.Hashtable)val).Add((object)"onComplete", (object)"MovingDone");
		((System.Collections.Hashtable)val).Add((object)"easetype", (object)"easeOutBounce");
		iTween.MoveTo(gameObject, (System.Collections.Hashtable)val);
	}

	/// <summary>
	/// Reports the final cell to the parent block. The block waits until it has several of these
	/// reports before marking the cells.
	/// </summary>
	public virtual void MovingDone()
	{
		parentScript.AddNewPositions(myPosInArray);
	}

	/// <summary>
	/// Counts free cells (0 or 5) to the right and stops at the first other value. At most
	/// tilesHorizontal - 1 cells are checked. For example, from index 10 with 8 per row, it checks
	/// 11 to 17.
	/// </summary>
	public virtual int GetMaxDistanceRight(Array arrayToCheck)
	{
		int num = 0;
		int num2;
		for (num2 = myPosInArray + 1; num2 < myPosInArray + controller.tilesHorizontal; num2++)
		{
			if (!RuntimeServices.EqualityOperator(arrayToCheck[num2], 0) && !RuntimeServices.EqualityOperator(arrayToCheck[num2], 5))
			{
				return num;
			}
			num++;
		}
		return num;
	}

	public virtual int GetMaxDistanceLeft(Array arrayToCheck)
	{
		int num = 0;
		int num2;
		for (num2 = myPosInArray - 1; num2 > myPosInArray - controller.tilesHorizontal; num2--)
		{
			if (!RuntimeServices.EqualityOperator(arrayToCheck[num2], 0) && !RuntimeServices.EqualityOperator(arrayToCheck[num2], 5))
			{
				return num;
			}
			num++;
		}
		return num;
	}

	/// <summary>
	/// Steps one row down at a time for as long as the index stays above 0.
	/// </summary>
	public virtual int GetMaxDistanceDown(Array arrayToCheck)
	{
		int num = 0;
		int num2 = myPosInArray - controller.tilesHorizontal;
		while (num2 > 0)
		{
			if (!RuntimeServices.EqualityOperator(arrayToCheck[num2], 0) && !RuntimeServices.EqualityOperator(arrayToCheck[num2], 5))
			{
				return num;
			}
			num++;
			num2 -= controller.tilesHorizontal;
		}
		return num;
	}

	/// <summary>
	/// Steps one row up at a time for as long as the index is below totalTilesCount.
	/// </summary>
	public virtual int GetMaxDistanceUp(Array arrayToCheck)
	{
		int num = 0;
		int num2 = myPosInArray + controller.tilesHorizontal;
		while (num2 < controller.totalTilesCount)
		{
			if (!RuntimeServices.EqualityOperator(arrayToCheck[num2], 0) && !RuntimeServices.EqualityOperator(arrayToCheck[num2], 5))
			{
				return num;
			}
			num++;
			num2 += controller.tilesHorizontal;
		}
		return num;
	}

	public virtual void SetMyPositionInArray(int v)
	{
		myPosInArray = v;
	}

	/// <summary>
	/// A colour name not listed here leaves both the material and myColor unchanged.
	/// </summary>
	public virtual void SetColor(string newColor)
	{
		string text = newColor;
		if (text == "Red")
		{
			((Component)this).renderer.material = (Material)textureRed;
			myColor = newColor;
		}
		else if (text == "Grey")
		{
			((Component)this).renderer.material = (Material)textureGrey;
			myColor = newColor;
		}
		else if (text == "Green")
		{
			((Component)this).renderer.material = (Material)textureGreen;
			myColor = newColor;
		}
		else if (text == "Blue")
		{
			((Component)this).renderer.material = (Material)textureBlue;
			myColor = newColor;
		}
		else if (text == "Darkgreen")
		{
			((Component)this).renderer.material = (Material)textureDarkgreen;
			myColor = newColor;
		}
		else if (text == "Purple")
		{
			((Component)this).renderer.material = (Material)texturePurple;
			myColor = newColor;
		}
		else if (text == "Orange")
		{
			((Component)this).renderer.material = (Material)textureOrange;
			myColor = newColor;
		}
		else if (text == "Darkblue")
		{
			((Component)this).renderer.material = (Material)textureDarkblue;
			myColor = newColor;
		}
	}

	public virtual void Main()
	{
	}
}
