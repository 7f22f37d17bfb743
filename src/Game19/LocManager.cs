/*
 * Reads key,text lines from loc.txt in StreamingAssets on Awake and looks up texts by LocType,
 * giving null for an unknown key.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Game19
{
	public class LocManager : LMMonoSingleton<LocManager>
	{
		private Dictionary<LocType, string> table = new Dictionary<LocType, string>();

		private void Awake()
		{
			foreach (string line in File.ReadAllLines(Path.Combine(Application.streamingAssetsPath, "loc.txt")))
			{
				string[] parts = line.Split(',');
				// A repeated key keeps its last line, and text past a second comma is dropped.
				this.table[(LocType)int.Parse(parts[0])] = parts[1];
			}
		}

		public string GetText(LocType type)
		{
			string text;
			this.table.TryGetValue(type, out text);
			return text;
		}
	}
}
