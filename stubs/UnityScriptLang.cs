// Stand-in for the UnityScript.Lang runtime: the JavaScript-like Array that the scripts keep their
// lists in.
using System.Collections;

namespace UnityScript.Lang
{
	public class Array : CollectionBase
	{
		public Array(params object[] items)
		{
			InnerList.AddRange(items);
		}

		public static implicit operator Array(System.Array items)
		{
			var array = new Array();
			array.InnerList.AddRange(items);
			return array;
		}

		public int length
		{
			get { return Count; }
		}

		/// <summary>As in JavaScript, a set at or past the end grows the list.</summary>
		public object this[int index]
		{
			get { return InnerList[index]; }
			set
			{
				while (index >= Count)
				{
					InnerList.Add(null);
				}
				InnerList[index] = value;
			}
		}

		public void Push(object item)
		{
			InnerList.Add(item);
		}

		public void Sort()
		{
			InnerList.Sort();
		}

		public override string ToString()
		{
			return string.Join(",", (object[])InnerList.ToArray());
		}
	}
}
