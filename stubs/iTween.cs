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

	void Update()
	{
		elapsed += Time.deltaTime;
		float t = time > 0 ? Math.Min(elapsed / time, 1) : 1;
		var position = transform.position;
		position.x = x.HasValue ? (t < 1 ? from.x + (x.Value - from.x) * t : x.Value) : position.x;
		position.y = y.HasValue ? (t < 1 ? from.y + (y.Value - from.y) * t : y.Value) : position.y;
		position.z = z.HasValue ? (t < 1 ? from.z + (z.Value - from.z) * t : z.Value) : position.z;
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
