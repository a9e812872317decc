using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// A block made of several bitBehavior tiles. It moves all of its tiles together by the same
/// distance.
/// </summary>
[Serializable]
public class blockBehavior : MonoBehaviour
{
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
		controller = (mainGame)(object)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	/// <summary>
	/// A distance of 0 means the block is blocked, so none of its tiles move or tween.
	/// </summary>
	public virtual void MoveRight()
	{
		int num = RuntimeServices.UnboxInt32(DistanceToBeMoved("Right"));
		if (num > 0)
		{
			IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(theChildren);
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				if (!(current is GameObject))
				{
					current = RuntimeServices.Coerce(current, typeof(GameObject));
				}
				GameObject gameObject = (GameObject)current;
				bitBehavior bitBehavior2 = null;
				bitBehavior2 = (bitBehavior)(object)gameObject.GetComponent(typeof(bitBehavior));
				UnityRuntimeServices.Update(enumerator, gameObject);
				bitBehavior2.MoveToX((float)num);
			}
		}
	}

	public virtual void MoveLeft()
	{
		int num = RuntimeServices.UnboxInt32(DistanceToBeMoved("Left"));
		if (num > 0)
		{
			IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(theChildren);
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				if (!(current is GameObject))
				{
					current = RuntimeServices.Coerce(current, typeof(GameObject));
				}
				GameObject gameObject = (GameObject)current;
				bitBehavior bitBehavior2 = null;
				bitBehavior2 = (bitBehavior)(object)gameObject.GetComponent(typeof(bitBehavior));
				UnityRuntimeServices.Update(enumerator, gameObject);
				bitBehavior2.MoveToX((float)(-num));
			}
		}
	}

	public virtual void MoveUp()
	{
		int num = RuntimeServices.UnboxInt32(DistanceToBeMoved("Up"));
		if (num > 0)
		{
			IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(theChildren);
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				if (!(current is GameObject))
				{
					current = RuntimeServices.Coerce(current, typeof(GameObject));
				}
				GameObject gameObject = (GameObject)current;
				bitBehavior bitBehavior2 = null;
				bitBehavior2 = (bitBehavior)(object)gameObject.GetComponent(typeof(bitBehavior));
				UnityRuntimeServices.Update(enumerator, gameObject);
				bitBehavior2.MoveToY((float)num);
			}
		}
	}

	public virtual void MoveDown()
	{
		int num = RuntimeServices.UnboxInt32(DistanceToBeMoved("Down"));
		if (num > 0)
		{
			IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(theChildren);
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				if (!(current is GameObject))
				{
					current = RuntimeServices.Coerce(current, typeof(GameObject));
				}
				GameObject gameObject = (GameObject)current;
				bitBehavior bitBehavior2 = null;
				bitBehavior2 = (bitBehavior)(object)gameObject.GetComponent(typeof(bitBehavior));
				UnityRuntimeServices.Update(enumerator, gameObject);
				bitBehavior2.MoveToY((float)(-num));
			}
		}
	}

	/// <summary>
	/// Each tile reports here when its tween ends. SettingToOne runs only when the fourth report
	/// arrives, and the list is then emptied for the next move. OkayToAdd and isMoving are reset on
	/// every report.
	/// </summary>
	public virtual void AddNewPositions(int newPos)
	{
		arrayWithNewPositions.Push((object)newPos);
		if (arrayWithNewPositions.length > 3)
		{
			IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(arrayWithNewPositions);
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				controller.SettingToOne(RuntimeServices.UnboxInt32(current));
				UnityRuntimeServices.Update(enumerator, current);
			}
			((System.Collections.CollectionBase)arrayWithNewPositions).Clear();
		}
		controller.OkayToAdd = true;
		controller.isMoving = false;
	}

	/// <summary>
	/// Returns how far the whole block can slide in bitDir.
	/// </summary>
	public virtual object DistanceToBeMoved(string bitDir)
	{
		((System.Collections.CollectionBase)arrayWithoutThisBits).Clear();
		int num = 0;
		while (num < controller.OCCUPIEDARRAY.length)
		{
			// This copies the grid rather than changing it. The block's own cells are then cleared
			// in the copy, so its tiles do not block one another.
			arrayWithoutThisBits.Push(controller.OCCUPIEDARRAY[num]);
			num++;
		}
		Component[] componentsInChildren = GetComponentsInChildren(typeof(bitBehavior));
		Component[] array = componentsInChildren;
		int i = 0;
		for (int length = ((System.Array)array).Length; i < length; i++)
		{
			arrayWithoutThisBits[((bitBehavior)(object)array[i]).myPosInArray] = (object)0;
		}
		((System.Collections.CollectionBase)allDistances).Clear();
		object obj;
		if (bitDir == "Left")
		{
			Component[] array2 = componentsInChildren;
			int j = 0;
			for (int length2 = ((System.Array)array2).Length; j < length2; j++)
			{
				maxDistance = ((bitBehavior)(object)array2[j]).GetMaxDistanceLeft(arrayWithoutThisBits);
				allDistances.Push((object)maxDistance);
			}
			// The block can only travel as far as its most restricted tile, so the smallest
			// distance is used. For example, if the tiles report 3, 1, 2 and 4, the block moves 1.
			obj = GettingLowestValue(allDistances);
		}
		else if (bitDir == "Right")
		{
			Component[] array3 = componentsInChildren;
			int k = 0;
			for (int length3 = ((System.Array)array3).Length; k < length3; k++)
			{
				maxDistance = ((bitBehavior)(object)array3[k]).GetMaxDistanceRight(arrayWithoutThisBits);
				allDistances.Push((object)maxDistance);
			}
			obj = GettingLowestValue(allDistances);
		}
		else if (bitDir == "Down")
		{
			Component[] array4 = componentsInChildren;
			int l = 0;
			for (int length4 = ((System.Array)array4).Length; l < length4; l++)
			{
				maxDistance = ((bitBehavior)(object)array4[l]).GetMaxDistanceDown(arrayWithoutThisBits);
				allDistances.Push((object)maxDistance);
			}
			obj = GettingLowestValue(allDistances);
		}
		else if (bitDir == "Up")
		{
			Component[] array5 = componentsInChildren;
			int m = 0;
			for (int length5 = ((System.Array)array5).Length; m < length5; m++)
			{
				maxDistance = ((bitBehavior)(object)array5[m]).GetMaxDistanceUp(arrayWithoutThisBits);
				allDistances.Push((object)maxDistance);
			}
			obj = GettingLowestValue(allDistances);
		}
		else
		{
			// An unknown direction gives 0, so the block does not move.
			obj = (object)0;
		}
		return obj;
	}

	/// <summary>
	/// Sorts myArray in place and returns its first element. An empty array returns 0.
	/// </summary>
	public virtual object GettingLowestValue(Array myArray)
	{
		object obj;
		if (myArray.length == 0)
		{
			obj = 0;
		}
		else
		{
			myArray.Sort();
			obj = myArray[0];
		}
		return obj;
	}

	public virtual void Main()
	{
	}
}
