/*
 * Stand-in for the UI tween asset (not the asset itself): instead of easing, MoveIn and MoveOut
 * put the panel at once at its shown or hidden position, and ScaleIn sets it to full size.
 */
using UnityEngine;

namespace EaseTools
{
	public class EaseUI : MonoBehaviour
	{
		public Vector3 shownPosition;
		public Vector3 hiddenPosition = new Vector3(0, -10000, 0);
		/// <summary>True after MoveIn, false after MoveOut.</summary>
		public bool shown;

		public void MoveIn() { transform.position = shownPosition; shown = true; }
		public void MoveOut() { transform.position = hiddenPosition; shown = false; }
		public void ScaleIn() { transform.localScale = Vector3.one; }
	}
}
