/*
 * Moves a block of pieces as one unit on the controller's occupancy grid. A move call first copies
 * OCCUPIEDARRAY and clears the block's own cells in that copy. It then takes the smallest distance
 * any piece may travel, and if that is above zero every piece in theChildren is shifted by it.
 * Each piece reports back through AddNewPositions when its tween ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityScript.Lang;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable]
public class blockBehavior : MonoBehaviour
{
	/// <summary>
	/// Expected to hold the same piece objects that GetComponentsInChildren finds in
	/// DistanceToBeMoved, since distances come from one set and moves go to the other.
	/// </summary>
	public Array theChildren;

	private Array arrayWithoutThisBits;
	private Array arrayWithNewPositions;
	private mainGame controller;
	private Array allDistances;
	private int maxDistance;
	public AudioClip clickSound;
	private float soundEffectPitchRandomness;

	public blockBehavior()
	{
		theChildren = new Array();
		arrayWithoutThisBits = new Array();
		arrayWithNewPositions = new Array();
		allDistances = new Array();
		soundEffectPitchRandomness = 0.2f;
	}

	public virtual void Start()
	{
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	public virtual void MoveRight()
	{
		int distance = (int)DistanceToBeMoved("Right");
		// Zero means some piece is blocked right away, so nothing moves and no callbacks follow.
		if (distance > 0)
		{
			foreach (GameObject child in theChildren)
			{
				bitBehavior bit = (bitBehavior)child.GetComponent(typeof(bitBehavior));
				bit.MoveToX(distance);
			}
		}
	}

	public virtual void MoveLeft()
	{
		int distance = (int)DistanceToBeMoved("Left");
		if (distance > 0)
		{
			foreach (GameObject child in theChildren)
			{
				bitBehavior bit = (bitBehavior)child.GetComponent(typeof(bitBehavior));
				bit.MoveToX(-distance);
			}
		}
	}

	public virtual void MoveUp()
	{
		int distance = (int)DistanceToBeMoved("Up");
		if (distance > 0)
		{
			foreach (GameObject child in theChildren)
			{
				bitBehavior bit = (bitBehavior)child.GetComponent(typeof(bitBehavior));
				bit.MoveToY(distance);
			}
		}
	}

	public virtual void MoveDown()
	{
		int distance = (int)DistanceToBeMoved("Down");
		if (distance > 0)
		{
			foreach (GameObject child in theChildren)
			{
				bitBehavior bit = (bitBehavior)child.GetComponent(typeof(bitBehavior));
				bit.MoveToY(-distance);
			}
		}
	}

	public virtual void AddNewPositions(int newPos)
	{
		arrayWithNewPositions.Push(newPos);
		// Collected positions go to SettingToOne only once more than three have arrived, and then
		// the list is cleared; with four pieces, the fourth callback marks all four cells.
		if (arrayWithNewPositions.length > 3)
		{
			foreach (object newPosition in arrayWithNewPositions)
			{
				controller.SettingToOne((int)newPosition);
			}
			arrayWithNewPositions.Clear();
		}
		// These flags are reset on every piece's callback, not only on the last one.
		controller.OkayToAdd = true;
		controller.isMoving = false;
	}

	public virtual object DistanceToBeMoved(string bitDir)
	{
		arrayWithoutThisBits.Clear();
		int cell = 0;
		while (cell < controller.OCCUPIEDARRAY.length)
		{
			arrayWithoutThisBits.Push(controller.OCCUPIEDARRAY[cell]);
			cell++;
		}
		Component[] componentsInChildren = GetComponentsInChildren(typeof(bitBehavior));
		foreach (bitBehavior bit in componentsInChildren)
		{
			// Clearing the block's own cells in the copy keeps a piece from counting other pieces
			// of the same block as obstacles.
			arrayWithoutThisBits[bit.myPosInArray] = 0;
		}
		allDistances.Clear();
		object distance;
		if (bitDir == "Left")
		{
			foreach (bitBehavior bit in componentsInChildren)
			{
				maxDistance = bit.GetMaxDistanceLeft(arrayWithoutThisBits);
				allDistances.Push(maxDistance);
			}
			// The block may move only as far as its most limited piece allows.
			distance = GettingLowestValue(allDistances);
		}
		else if (bitDir == "Right")
		{
			foreach (bitBehavior bit in componentsInChildren)
			{
				maxDistance = bit.GetMaxDistanceRight(arrayWithoutThisBits);
				allDistances.Push(maxDistance);
			}
			distance = GettingLowestValue(allDistances);
		}
		else if (bitDir == "Down")
		{
			foreach (bitBehavior bit in componentsInChildren)
			{
				maxDistance = bit.GetMaxDistanceDown(arrayWithoutThisBits);
				allDistances.Push(maxDistance);
			}
			distance = GettingLowestValue(allDistances);
		}
		else if (bitDir == "Up")
		{
			foreach (bitBehavior bit in componentsInChildren)
			{
				maxDistance = bit.GetMaxDistanceUp(arrayWithoutThisBits);
				allDistances.Push(maxDistance);
			}
			distance = GettingLowestValue(allDistances);
		}
		else
		{
			distance = 0;
		}
		return distance;
	}

	/// <summary>
	/// Sorts the array in place and returns its first item: distances 3, 1, 2 give 1, and an empty
	/// array gives 0.
	/// </summary>
	public virtual object GettingLowestValue(Array myArray)
	{
		object lowest;
		if (myArray.length == 0)
		{
			lowest = 0;
		}
		else
		{
			myArray.Sort();
			lowest = myArray[0];
		}
		return lowest;
	}
}
