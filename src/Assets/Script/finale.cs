/*
 * Starts the level on camera1 with the cursor locked and scritta hidden. When a Player-tagged
 * collider enters this trigger, it sets finito to 1, destroys lmanop and rmanop, and switches to
 * camera2 with scritta shown.
 */
using System;
using UnityEngine;

[Serializable]
public class finale : MonoBehaviour
{
    // so other scripts can view it with finale.finito;
    [NonSerialized] public static int finito;
    public GameObject lmanop;
    public GameObject rmanop;
    public Camera camera1;
    public Camera camera2;
    public GameObject scritta;

    void Start()
    {
        Screen.lockCursor = true;
        camera2.enabled = false;
        camera1.enabled = true;
        scritta.SetActive(false);
        // finito is static, so it keeps its value across scene loads unless it is reset here.
        finito = 0;
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            finito = 1;
            Destroy(lmanop);
            Destroy(rmanop);
            camera1.enabled = false;
            camera2.enabled = true;
            scritta.SetActive(true);
        }
    }

}
