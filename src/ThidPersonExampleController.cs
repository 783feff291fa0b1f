/*
 * Walks a CharacterController across the ground, relative to the main camera, from the CnControls
 * Horizontal and Vertical axes. It faces the character in the direction of movement and adds
 * gravity every frame.
 */
using CnControls;
using UnityEngine;

/// <summary>
/// This is a test class which shows how simple it is to move a 3D object on a plane using a CnControls joystick.
/// </summary>
[RequireComponent(typeof(CharacterController))]
public class ThidPersonExampleController : MonoBehaviour
{
    private Transform _mainCameraTransform;
    private Transform _transform;
    private CharacterController _characterController;
    public float MovementSpeed = 10;

    private void OnEnable()
    {
        // Camera.main is looked up once per enable, so a camera swapped in later is not noticed.
        _mainCameraTransform = Camera.main.GetComponent<Transform>();
        _characterController = GetComponent<CharacterController>();
        _transform = GetComponent<Transform>();
    }

    public void Update()
    {

        //You can simply read a joystick position through the input manager!
        var movementVector = new Vector3(CnInputManager.GetAxis("Horizontal"), CnInputManager.GetAxis("Vertical"));
        var direction = Vector3.zero;
        // A stick at rest is ignored; otherwise the camera-relative direction is flattened and
        // normalized, so speed does not depend on stick tilt.
        if (movementVector.sqrMagnitude > 0.001f)
        {
            direction = _mainCameraTransform.TransformDirection(movementVector);
            direction.y = 0;
            direction.Normalize();
            _transform.forward = direction;
        }

        //Let gravity do the rest. 
        direction += Physics.gravity;

        // At 60 fps a full sideways push moves about 1/60 unit horizontally per frame, plus 1/60
        // of gravity.
        _characterController.Move(direction * Time.deltaTime);
    }
}
