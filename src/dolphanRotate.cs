/*
 * Spins the object around its own backward axis by speed degrees per second.
 */
using UnityEngine;

public class dolphanRotate : MonoBehaviour
{

    public GameObject box;
    public float speed;

    void Start()
    {

    }

    void Update()
    {
    

        transform.RotateAround(transform.position, -transform.forward, Time.deltaTime * speed);
    }

}
