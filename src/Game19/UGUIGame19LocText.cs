/*
 * Fills the UI Text component on the same GameObject with a string from the LocManager singleton.
 * The setter methods store an ID and call Refresh, and OnEnable calls Refresh again so the label
 * is re-read each time the object is enabled. RefreshText and Refresh follow identical steps.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Game19
{
	public class UGUIGame19LocText : MonoBehaviour
	{
		/// <summary>
		/// A value above zero is cast to LocType and takes precedence; zero or below falls back to
		/// locType.
		/// </summary>
		public int locID;

		public LocType locType;

		public void SetLocType(LocType type)
		{
			// Writes locID, not locType, so the field locType keeps its old value but is ignored
			// while locID stays positive.
			this.locID = (int)type;
			this.Refresh();
		}

		public void SetLocID(int id)
		{
			this.locID = id;
			this.Refresh();
		}

		private void Start()
		{
		}

		private void OnEnable()
		{
			this.Refresh();
		}

		public void ApplyLocType(LocType type)
		{
			this.locID = (int)type;
			this.Refresh();
		}

		public void RefreshText()
		{
			string text = string.Empty;
			if (this.locID > 0)
			{
				text = LMMonoSingleton<LocManager>.GetInstance().GetText((LocType)this.locID);
			}
			else
			{
				text = LMMonoSingleton<LocManager>.GetInstance().GetText(this.locType);
			}
			if (text != null && text.Length > 0)
			{
				// Converts markup in the looked-up string, so "A<br>B{CM}C" becomes "A", newline,
				// "B,C".
				text = text.Replace("<br>", "\n");
				text = text.Replace("{CM}", ",");
				if (base.GetComponent<Text>() != null)
				{
					base.GetComponent<Text>().text = text;
				}
				else
				{
					Debug.Log("-------------loc error---------" + base.gameObject.name);
				}
			}
			else
			{
				// A null or empty lookup result clears the label.
				base.GetComponent<Text>().text = string.Empty;
			}
		}

		public void ApplyLocID(int id)
		{
			this.locID = id;
			this.Refresh();
		}

		public void Refresh()
		{
			string text = string.Empty;
			if (this.locID > 0)
			{
				text = LMMonoSingleton<LocManager>.GetInstance().GetText((LocType)this.locID);
			}
			else
			{
				text = LMMonoSingleton<LocManager>.GetInstance().GetText(this.locType);
			}
			if (text != null && text.Length > 0)
			{
				text = text.Replace("<br>", "\n");
				text = text.Replace("{CM}", ",");
				if (base.GetComponent<Text>() != null)
				{
					base.GetComponent<Text>().text = text;
				}
				else
				{
					Debug.Log("-------------loc error---------" + base.gameObject.name);
				}
			}
			else
			{
				base.GetComponent<Text>().text = string.Empty;
			}
		}
	}
}
