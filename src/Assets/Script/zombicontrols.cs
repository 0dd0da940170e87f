/*
 * Every frame, reloads the current scene if this object falls below y = -6 or Space is held, and
 * loads scene 0 on Escape.
 */
using System;
using UnityEngine;

[Serializable]
public class zombicontrols : MonoBehaviour
{
    void Update()
    {
        if (transform.position.y < -6)
        {
            Application.LoadLevel(Application.loadedLevel);
        }
        if (Input.GetKey(KeyCode.Escape))
            Application.LoadLevel(0);
        if (Input.GetKey(KeyCode.Space))
            Application.LoadLevel(Application.loadedLevel);
    }
}
