// Stand-in for the iTween tweening library: MoveTo and Hash only. The target moves in a straight
// line (ease curves are not modelled) and ends exactly at the given coordinates, then oncomplete
// is sent by SendMessage.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		easeInSine,
		easeInCubic
	}

	Vector3 from;
	float? x, y, z;
	float time;
	float elapsed;
	string oncomplete;
	GameObject oncompletetarget;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	/// <summary>Keys in any case: x, y, z (those given), time, easetype, oncomplete, oncompletetarget, ignoretimescale.</summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		var keys = new Hashtable(StringComparer.OrdinalIgnoreCase);
		foreach (DictionaryEntry entry in args)
		{
			keys[entry.Key] = entry.Value;
		}
		var tween = (iTween)target.AddComponent(typeof(iTween));
		tween.from = target.transform.position;
		tween.x = Number(keys["x"]);
		tween.y = Number(keys["y"]);
		tween.z = Number(keys["z"]);
		tween.time = Number(keys["time"]) ?? 1;
		tween.oncomplete = (string)keys["oncomplete"];
		tween.oncompletetarget = (GameObject)keys["oncompletetarget"] ?? target;
	}

	static float? Number(object value)
	{
		return value == null ? null : Convert.ToSingle(value);
	}

	/// <summary>Only the coordinates given move; the last step lands exactly on them.</summary>
	static float Step(float start, float? end, float t, float now)
	{
		return end.HasValue ? (t < 1 ? start + (end.Value - start) * t : end.Value) : now;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float t = time > 0 ? Math.Min(elapsed / time, 1) : 1;
		var position = transform.position;
		position.x = Step(from.x, x, t, position.x);
		position.y = Step(from.y, y, t, position.y);
		position.z = Step(from.z, z, t, position.z);
		transform.position = position;
		if (t >= 1)
		{
			gameObject.components.Remove(this);
			if (oncomplete != null)
			{
				oncompletetarget.SendMessage(oncomplete);
			}
		}
	}
}
