/*
 * Keeps the camera at its starting offset from a target, easing toward that spot on each physics
 * step at a rate set by smoothing.
 */
using UnityEngine;



public class CameraFollow : MonoBehaviour
{
    public float smoothing = 5f;
    public Transform target;
    Vector3 offset;


    private void Start()
    {
        offset = transform.position - target.position;
    }


    void FixedUpdate()
    {
        Vector3 targetCamPos = target.position + offset;
        transform.position = Vector3.Lerp(transform.position, targetCamPos, smoothing * Time.deltaTime);
    }
}
