/*
 * Base for camera rigs nested as rig, pivot and camera.
 */
using UnityEngine;

namespace UnityStandardAssets.Cameras
{
    public abstract class PivotBasedCameraRig : AbstractTargetFollower
    {
        // This script is designed to be placed on the root object of a camera rig,
        // comprising 3 gameobjects, each parented to the next:

        // 	Camera Rig
        // 		Pivot
        // 			Camera

        protected Transform m_Cam; //The Camera
        protected Transform m_Pivot; //The Camera's pivot
        protected Vector3 m_LastTargetPosition;


        protected virtual void Awake()
        {
            // find the camera in the object hierarchy
            m_Cam = GetComponentInChildren<Camera>().transform;
            // The pivot is the camera's direct parent, so the camera must sit exactly one level
            // below it.
            m_Pivot = m_Cam.parent;
        }
    }
}
