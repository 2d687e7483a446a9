/*
 * Unity component that tags its GameObject with an integer bundle ID.
 */
using System;
using UnityEngine;

[Serializable]
public class RalroRoBundleMonoObject : MonoBehaviour
{
	public int BundleID;

}
