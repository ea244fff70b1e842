/*
 * Moves an arrow toward negative z and loads GameOverScene when it hits a Penguin-tagged object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ArrowScript : MonoBehaviour
{
    private float speed;

    void Start()
    {
        // The speed is drawn once per arrow, so each arrow flies at 20 to 50 units per second.
        speed = Random.Range(20f, 50f);
        transform.Rotate(90, 0, 180);
        transform.localScale = new Vector3(10, 10, 10);
    }

    void Update()
    {
        transform.position += new Vector3(0f, 0f, -1 * speed * Time.deltaTime);
    }
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.CompareTag("Penguin"))
        {
            SceneManager.LoadScene("GameOverScene");
        }
    }
}
