/*
 * On its first collision, spawns createThis at its own pose, sends HitByBum to each collider
 * within six units, passes its position to a struck FractureObject, then destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class MGE_rocketExplosionOnContact : MonoBehaviour
{
    public GameObject createThis;

    public MGE_rocketExplosionOnContact()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        var explosionInstance = Instantiate(createThis, transform.position, transform.rotation);
        explosionInstance.transform.parent = null;

        Destroy(gameObject.GetComponent<Rigidbody>());

        // Destroy is deferred until the frame ends, so the Rigidbody removed above can still be
        // read here.
        var colliders = Physics.OverlapSphere(gameObject.GetComponent<Rigidbody>().position, 6);
        for (int i = 0; i < colliders.Length; i++)
        {
            // DontRequireReceiver means colliders without a HitByBum handler raise no error.
            colliders[i].SendMessage("HitByBum", gameObject, SendMessageOptions.DontRequireReceiver);
        }

        if (collision.gameObject.tag == "FractureObject")
        {
            Debug.Log("Rocket hit Rock");
            collision.gameObject.SendMessage("HitByRocket", transform.position, SendMessageOptions.DontRequireReceiver);
        }

        Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
