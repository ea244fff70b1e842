/*
 * Moves the penguin along x by the Horizontal axis times speed, while x lies strictly between -15
 * and 15.
 */
using UnityEngine;

public class PenguinScript : MonoBehaviour
{
    public float speed;
    private void OnCollisionEnter(Collision collision)
    {

    }
    void Start()
    {
        
    }

    void Update()
    {
        if (transform.position.x > -15 && transform.position.x < 15)
        {
            transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * speed, 0, 0);
        }
        else if (transform.position.x >= 15)
        {
            // Outside that band, input is ignored and the penguin creeps back 0.01 units per
            // frame, without scaling by deltaTime.
            transform.position += new Vector3(-0.01f, 0, 0);
        }

        else if (transform.position.x <= -15)
        {
            transform.position += new Vector3(0.01f, 0, 0);
        }
    }
}
