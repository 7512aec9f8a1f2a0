/*
 * Roll pushes the attached rigidbody in a random direction, then adds an upward kick along the
 * object's own up axis.
 */
using UnityEngine;

public class ApplyForceInRandomDirection : MonoBehaviour
{
    public float forceAmount;
    public float jumpForce;
    public ForceMode forceMode;

    public void Roll() {
        Vector3 upvector = transform.TransformDirection(Vector3.up);
        GetComponent<Rigidbody>().AddForce(Random.onUnitSphere * forceAmount, forceMode);
        // VelocityChange ignores mass, so a jumpForce of 5 adds 5 units per second of speed along
        // that up axis.
        GetComponent<Rigidbody>().AddForce(upvector * jumpForce, ForceMode.VelocityChange);
    }
}
