/*
 * Spins OriginTransform about its own up axis from the CnControls Horizontal axis.
 */
using CnControls;
using UnityEngine;

namespace Examples.Scenes.TouchpadCamera
{
    /// <summary>
    /// Rotates a target transform around it self.
    /// Only the rotation around its up axis will be changed!
    /// </summary>
    public class RotateCamera : MonoBehaviour
    {
        /// <summary>
        /// The transform we want to rotate on its Y-Axis
        /// </summary>
        public Transform OriginTransform;

        /// <summary>
        /// The rotation speed for the target.
        /// </summary>
        public float RotationSpeed = 15f;

        public void Update()
        {
            var horizontal = CnInputManager.GetAxis("Horizontal");

            // A full push at the default speed of 15 turns it 15 degrees per second, independent
            // of frame rate.
            OriginTransform.Rotate(Vector3.up, horizontal * Time.deltaTime * RotationSpeed);
        }
    }
}
