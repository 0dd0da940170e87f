/*
 * While touching a collide-tagged object after finito becomes 1, adds sostegno upward to testa's
 * velocity on each physics step.
 */
using System;
using UnityEngine;

[Serializable]
public class piedi : MonoBehaviour
{
    public int sostegno = 3;
    public Rigidbody testa;

    void OnCollisionStay(Collision collision)
    {
        if (collision.gameObject.tag == "collide" && finale.finito == 1)
        {
            testa.velocity = testa.velocity + new Vector3(0, sostegno, 0);
        }
    }
}
