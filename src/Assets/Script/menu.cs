/*
 * Menu item that unlocks the cursor, turns green while hovered and white afterwards, and on click
 * either quits or loads scene 1.
 */
using System;
using UnityEngine;

[Serializable]
public class menu : MonoBehaviour
{
    public bool isquit;

    void Start()
    {
        Screen.lockCursor = false;
    }

    void OnMouseEnter()
    {
        renderer.material.color = Color.green;
    }

    void OnMouseExit()
    {
        renderer.material.color = Color.white;
    }

    void OnMouseUp()
    {
        if (isquit)
        {
            Application.Quit(); 
        }
        else
            Application.LoadLevel(1);
    }
}
