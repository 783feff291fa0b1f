/*
 * Splits touch input on a d-pad among its axis areas: a press goes to each axis whose rectangle
 * holds the touch point, and a release is offered to every axis by pointer id.
 */
namespace CnControls
{
	using UnityEngine;
	using UnityEngine.EventSystems;

	public class Dpad : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
	{
		public DpadAxis[] DpadAxis;

		public Camera CurrentEventCamera {get;set;}

		public void OnPointerDown(PointerEventData eventData)
		{
			// Keeps the last known camera when the event has none, so the hit tests below still
			// get one.
			CurrentEventCamera = eventData.pressEventCamera ?? CurrentEventCamera;

			foreach(var axis in DpadAxis)
				if(RectTransformUtility.RectangleContainsScreenPoint(axis.RectTransform, eventData.position, CurrentEventCamera))
					axis.Press(eventData.position, CurrentEventCamera, eventData.pointerId);
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			foreach(var axis in DpadAxis)
				axis.TryRelease(eventData.pointerId);
		}
	}
}
