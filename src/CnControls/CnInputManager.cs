/*
 * Reads input for the scripts: an axis comes from the on-screen controls registered under its
 * name (the one pushed furthest), and from Input when none is registered; buttons come from Input.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CnControls
{
    public static class CnInputManager
    {
        private static readonly Dictionary<string, List<VirtualAxis>> VirtualAxes = new Dictionary<string, List<VirtualAxis>>();

        public static float GetAxis(string axisName)
        {
            List<VirtualAxis> axes;
            if (!VirtualAxes.TryGetValue(axisName, out axes) || axes.Count == 0)
                return Input.GetAxis(axisName);

            var value = 0f;
            foreach (var axis in axes)
                if (System.Math.Abs(axis.Value) > System.Math.Abs(value)) value = axis.Value;
            return value;
        }

        public static bool GetButtonDown(string buttonName)
        {
            return Input.GetButtonDown(buttonName);
        }

        public static void RegisterVirtualAxis(VirtualAxis virtualAxis)
        {
            List<VirtualAxis> axes;
            if (!VirtualAxes.TryGetValue(virtualAxis.Name, out axes))
                VirtualAxes[virtualAxis.Name] = axes = new List<VirtualAxis>();
            axes.Add(virtualAxis);
        }

        public static void UnregisterVirtualAxis(VirtualAxis virtualAxis)
        {
            List<VirtualAxis> axes;
            if (VirtualAxes.TryGetValue(virtualAxis.Name, out axes))
                axes.Remove(virtualAxis);
        }
    }
}
