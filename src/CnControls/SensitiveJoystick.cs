/*
 * Reshapes the joystick's axis values through an adjustable curve after the base drag handling has
 * set them, so small and large deflections can respond differently.
 */
namespace CnControls
{
	using UnityEngine;
	using UnityEngine.EventSystems;

	public class SensitiveJoystick : SimpleJoystick
	{
		/// <summary>
		/// The default curve runs straight from (0,0) to (1,1), leaving values unchanged.
		/// </summary>
		public AnimationCurve SensitivityCurve = new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));

		public override void OnDrag(PointerEventData eventData)
		{
			// Let the default handle it first
			base.OnDrag(eventData);

			var currentHValue = HorizintalAxis.Value;
			var currentVValue = VerticalAxis.Value;
			var hSign = Mathf.Sign(currentHValue);
			var vSign = Mathf.Sign(currentVValue);

			// The curve sees only the magnitude and the sign is put back: with a curve mapping 0.5
			// to 0.25, a value of -0.5 becomes -0.25.
			HorizintalAxis.Value = hSign * SensitivityCurve.Evaluate(hSign * currentHValue);
			VerticalAxis.Value = vSign * SensitivityCurve.Evaluate(vSign * currentVValue);

		}
	}
}
