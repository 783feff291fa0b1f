/*
 * An on-screen joystick: a drag sets the Horizontal and Vertical axes to its offset from the
 * joystick divided by MovementRange, each kept within -1..1, and releasing the pointer sets both
 * to 0. The axes are registered with CnInputManager while the joystick is enabled.
 */
namespace CnControls
{
	using UnityEngine;
	using UnityEngine.EventSystems;

	public class SimpleJoystick : MonoBehaviour, IDragHandler, IPointerUpHandler
	{
		public float MovementRange = 50f;
		public string HorizontalAxisName = "Horizontal";
		public string VerticalAxisName = "Vertical";

		protected VirtualAxis HorizintalAxis;
		protected VirtualAxis VerticalAxis;

		private void OnEnable()
		{
			HorizintalAxis = HorizintalAxis ?? new VirtualAxis(HorizontalAxisName);
			VerticalAxis = VerticalAxis ?? new VirtualAxis(VerticalAxisName);
			CnInputManager.RegisterVirtualAxis(HorizintalAxis);
			CnInputManager.RegisterVirtualAxis(VerticalAxis);
		}

		private void OnDisable()
		{
			CnInputManager.UnregisterVirtualAxis(HorizintalAxis);
			CnInputManager.UnregisterVirtualAxis(VerticalAxis);
		}

		public virtual void OnDrag(PointerEventData eventData)
		{
			Vector2 offset = eventData.position - (Vector2)transform.position;
			HorizintalAxis.Value = Mathf.Clamp(offset.x / MovementRange, -1f, 1f);
			VerticalAxis.Value = Mathf.Clamp(offset.y / MovementRange, -1f, 1f);
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			HorizintalAxis.Value = 0f;
			VerticalAxis.Value = 0f;
		}
	}
}
