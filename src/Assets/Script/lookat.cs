/*
 * Turns this object every frame so that its forward axis points at target.
 */
using System;
using UnityEngine;

[Serializable]
public class lookat : MonoBehaviour
{
    public Transform target;

    void Update()
    {
        transform.LookAt(target);
    }
}
