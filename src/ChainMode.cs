/*
 * Chain handling modes; Serializable so that Unity can store it on components.
 */
using System;
using UnityEngine;

[Serializable]
public enum ChainMode
{
	None,
	Queue,
	Random
}
