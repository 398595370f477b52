/*
 * Declares an empty component that has no behaviour of its own.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadFinal : MonoBehaviour
{
}
