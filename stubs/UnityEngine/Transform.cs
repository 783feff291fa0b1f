/*
 * Stand-in for the Unity engine: Transform with a world position, rotation and scale, a parent
 * and children (positions are not carried along with the parent), rotation and direction helpers.
 */
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		internal readonly List<Transform> children = new List<Transform>();
		Transform parent_;

		public Transform parent
		{
			get { return parent_; }
			set
			{
				parent_?.children.Remove(this);
				parent_ = value;
				value?.children.Add(this);
			}
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value); }
		}

		public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z); }
		public void Rotate(Vector3 axis, float angle) { rotation = rotation * Quaternion.AngleAxis(angle, axis); }
		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
	}
}
