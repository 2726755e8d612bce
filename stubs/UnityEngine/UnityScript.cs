// Stand-in for UnityScript.Lang (the engine's script runtime): the dynamic Array and the builtins.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityScript.Lang
{
	public class Array : IEnumerable
	{
		readonly List<object> items = new List<object>();

		public Array() { }
		public Array(IEnumerable collection) { foreach (var o in collection) items.Add(o); }

		public int length { get { return items.Count; } }

		public object this[int index] { get { return items[index]; } set { items[index] = value; } }

		// Appends the values in order; an object[] among them adds its items.
		public int Push(params object[] values)
		{
			foreach (var v in values)
			{
				var list = v as object[];
				if (list != null) items.AddRange(list); else items.Add(v);
			}
			return items.Count;
		}

		public System.Array ToBuiltin(Type type)
		{
			var result = System.Array.CreateInstance(type, items.Count);
			for (int i = 0; i < items.Count; i++) result.SetValue(items[i], i);
			return result;
		}

		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	public static class UnityBuiltins
	{
		public static float parseFloat(string value) { return float.Parse(value, CultureInfo.InvariantCulture); }
		public static int parseInt(string value) { return int.Parse(value, CultureInfo.InvariantCulture); }
	}
}
