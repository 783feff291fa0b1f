/*
 * One area of a d-pad: a press inside it (found by Dpad) sets its axis to AxisMultiplier and keeps
 * the pointer id, and only the release by that pointer sets the axis back to 0. The axis is
 * registered with CnInputManager while the area is enabled.
 */
namespace CnControls
{
	using UnityEngine;

	public class DpadAxis : MonoBehaviour
	{
		public string AxisName = "Horizontal";
		public float AxisMultiplier = 1f;

		public RectTransform RectTransform { get; private set; }
		public int LastFingerId { get; private set; }

		private VirtualAxis _virtualAxis;

		private void Awake()
		{
			RectTransform = GetComponent<RectTransform>();
			LastFingerId = -1;
		}

		private void OnEnable()
		{
			_virtualAxis = _virtualAxis ?? new VirtualAxis(AxisName);
			CnInputManager.RegisterVirtualAxis(_virtualAxis);
		}

		private void OnDisable()
		{
			CnInputManager.UnregisterVirtualAxis(_virtualAxis);
		}

		public void Press(Vector2 screenPoint, Camera eventCamera, int pointerId)
		{
			_virtualAxis.Value = AxisMultiplier;
			LastFingerId = pointerId;
		}

		public void TryRelease(int pointerId)
		{
			if (LastFingerId != pointerId) return;
			_virtualAxis.Value = 0f;
			LastFingerId = -1;
		}
	}
}
