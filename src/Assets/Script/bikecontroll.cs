using System;
using UnityEngine;

[Serializable]
public class bikecontroll : MonoBehaviour
{
    public int potenza;
    private int spinta;
    public int maxspinta = 22;
    public float sterzo = 1f;
    public Rigidbody sterzante;
    public Rigidbody bike;

    void Update()
    {
        // Set the joint motor force.
        JointMotor motor = hingeJoint.motor;
        // Motor force takes spinta before this frame's key handling changes it, so it lags input
        // by one frame.
        motor.force = spinta;
        hingeJoint.motor = motor;
        
        // move wheel if the user press a key
        if (Input.GetKey("left")) {
            sterzante.AddRelativeForce(-sterzo*3, 0, 0);
        }
        
        // move wheel if the user press a key
        if (Input.GetKey("right")) {
            sterzante.AddRelativeForce(+sterzo*3, 0, 0);
        }
        
        // moving back 
        if (Input.GetKey("down") && spinta > 0)
        {
            spinta--;
            rigidbody.velocity = new Vector3(0, 0, 0);
            bike.AddRelativeForce(0, 0, spinta * -potenza);

        }
        // moving forward 
        if (Input.GetKey("up") && spinta < maxspinta)
        {
            // Thrust climbs one step per frame up to maxspinta and otherwise drops one step per
            // frame, so holding down drops it twice.
            spinta++;
            bike.AddRelativeForce(0, -spinta * potenza, spinta * potenza);

        }
        else
            if (spinta > 0)
                spinta--;
    }

}
