/*
 * Abstract base of the camera rigs that follow a target; PivotBasedCameraRig builds on it.
 */
using UnityEngine;

namespace UnityStandardAssets.Cameras
{
    public abstract class AbstractTargetFollower : MonoBehaviour
    {
    }
}
