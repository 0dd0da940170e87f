/*
 * Shows the string a in the object named comment while a Player-tagged collider is inside this
 * trigger, and clears it on exit.
 */
using System;
using UnityEngine;

[Serializable]
public class commento : MonoBehaviour
{
    public string a = "zone";

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            GameObject.Find("comment").guiText.text = a;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            GameObject.Find("comment").guiText.text = string.Empty;
        }
    }
}
