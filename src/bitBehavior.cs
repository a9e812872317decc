/*
 * Moves one piece of a block over a row-major grid kept in the controller's OCCUPIEDARRAY, where
 * neighbouring columns differ by 1 and rows by tilesHorizontal. The parent blockBehavior asks each
 * piece how far it may travel and then calls MoveToX or MoveToY. The piece frees its cell, updates
 * its index and tweens to the new place, and MovingDone reports the new index back to the parent.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using UnityEngine;
using Array = UnityScript.Lang.Array;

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
	/// <summary>
	/// Updated before the tween starts, so during a move it already names the destination cell.
	/// </summary>
	public int myPosInArray;

	private int oldPosition;
	private mainGame controller;
	private blockBehavior parentScript;

	public virtual void Start()
	{
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
		parentScript = (blockBehavior)transform.parent.gameObject.GetComponent(typeof(blockBehavior));
	}

	public virtual void Update()
	{
	}

	public virtual void MoveToX(float distance)
	{
		controller.isMoving = true;
		// A cell holding 6 drops back to 5 when the piece leaves; any other value becomes 0.
		if ((int)controller.OCCUPIEDARRAY[myPosInArray] == 6)
		{
			controller.OCCUPIEDARRAY[myPosInArray] = 5;
		}
		else
		{
			controller.OCCUPIEDARRAY[myPosInArray] = 0;
		}
		oldPosition = myPosInArray;
		float targetX = transform.position.x + distance;
		myPosInArray = (int)(myPosInArray + distance);
		iTween.MoveTo(gameObject, new Hashtable{{"x", targetX}, {"time", controller.speed}, {"onComplete", "MovingDone"}, {"easetype", "easeOutBounce"}});
	}

	public virtual void MoveToY(float distance)
	{
		controller.isMoving = true;
		if ((int)controller.OCCUPIEDARRAY[myPosInArray] == 6)
		{
			controller.OCCUPIEDARRAY[myPosInArray] = 5;
		}
		else
		{
			controller.OCCUPIEDARRAY[myPosInArray] = 0;
		}
		oldPosition = myPosInArray;
		float targetY = transform.position.y + distance;
		// Rows are tilesHorizontal apart: with 6 columns, index 8 moved by 2 becomes 20.
		myPosInArray = (int)(myPosInArray + distance * controller.tilesHorizontal);
		iTween.MoveTo(gameObject, new Hashtable{{"y", targetY}, {"time", controller.speed}, {"onComplete", "MovingDone"}, {"easetype", "easeOutBounce"}});
	}

	public virtual void MovingDone()
	{
		// iTween calls this by its onComplete name, so renaming it stops the position reports.
		parentScript.AddNewPositions(myPosInArray);
	}

	/// <summary>
	/// Counts cells holding 0 or 5, at most tilesHorizontal - 1 of them, and stops at any other
	/// value: with 6 columns, the piece at index 8 and cell 11 taken, it returns 2.
	/// </summary>
	public virtual int GetMaxDistanceRight(Array arrayToCheck)
	{
		int distance = 0;
		for (int cell = myPosInArray + 1; cell < myPosInArray + controller.tilesHorizontal; cell++)
		{
			if ((int)arrayToCheck[cell] != 0 && (int)arrayToCheck[cell] != 5)
			{
				return distance;
			}
			distance++;
		}
		return distance;
	}

	/// <summary>
	/// Same count as the right-hand scan, but walking toward lower indices.
	/// </summary>
	public virtual int GetMaxDistanceLeft(Array arrayToCheck)
	{
		int distance = 0;
		for (int cell = myPosInArray - 1; cell > myPosInArray - controller.tilesHorizontal; cell--)
		{
			if ((int)arrayToCheck[cell] != 0 && (int)arrayToCheck[cell] != 5)
			{
				return distance;
			}
			distance++;
		}
		return distance;
	}

	/// <summary>
	/// Walks one row at a time toward index 0 while the index stays above 0.
	/// </summary>
	public virtual int GetMaxDistanceDown(Array arrayToCheck)
	{
		int distance = 0;
		int cell = myPosInArray - controller.tilesHorizontal;
		while (cell > 0)
		{
			if ((int)arrayToCheck[cell] != 0 && (int)arrayToCheck[cell] != 5)
			{
				return distance;
			}
			distance++;
			cell -= controller.tilesHorizontal;
		}
		return distance;
	}

	public virtual int GetMaxDistanceUp(Array arrayToCheck)
	{
		int distance = 0;
		int cell = myPosInArray + controller.tilesHorizontal;
		// Reaching totalTilesCount ends the count with no blocking cell found.
		while (cell < controller.totalTilesCount)
		{
			if ((int)arrayToCheck[cell] != 0 && (int)arrayToCheck[cell] != 5)
			{
				return distance;
			}
			distance++;
			cell += controller.tilesHorizontal;
		}
		return distance;
	}

	public virtual void SetMyPositionInArray(int v)
	{
		myPosInArray = v;
	}

	/// <summary>
	/// Any name not matched here leaves both the material and myColor unchanged.
	/// </summary>
	public virtual void SetColor(string newColor)
	{
		if (newColor == "Red")
		{
			renderer.material = textureRed;
			myColor = newColor;
		}
		else if (newColor == "Grey")
		{
			renderer.material = textureGrey;
			myColor = newColor;
		}
		else if (newColor == "Green")
		{
			renderer.material = textureGreen;
			myColor = newColor;
		}
		else if (newColor == "Blue")
		{
			renderer.material = textureBlue;
			myColor = newColor;
		}
		else if (newColor == "Darkgreen")
		{
			renderer.material = textureDarkgreen;
			myColor = newColor;
		}
		else if (newColor == "Purple")
		{
			renderer.material = texturePurple;
			myColor = newColor;
		}
		else if (newColor == "Orange")
		{
			renderer.material = textureOrange;
			myColor = newColor;
		}
		else if (newColor == "Darkblue")
		{
			renderer.material = textureDarkblue;
			myColor = newColor;
		}
	}
}
