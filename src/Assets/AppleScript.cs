/*
 * Moves a spawned apple toward negative z with a slight sideways sway and refreshes the score
 * label every frame. When it touches a Penguin-tagged object, it asks the scene's Score component
 * to add 10 points and destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class AppleScript : MonoBehaviour
{
    private float speed;
    public Text Scoretext;
    private int score;
    public GameObject score_object;
    public int score_num;
    void Start()
    {
        speed = 30;
        transform.Rotate(90, 0, 180);
        // Rotation and scale are set here and replace whatever the prefab had.
        transform.localScale = new Vector3(20, 20, 20);
    }

    void Update()
    {
        float period = 1f;
        float frequency = (1.0f / period);
        // 숫자는 임의로 정한 것이고, time의 경우는 유니티 내 시간을 의미
        float sway = 0.5f * Mathf.Sin(2.0f * Mathf.PI * frequency * Time.time);
        transform.position += new Vector3(sway * Time.deltaTime, 0f, -1 * speed * Time.deltaTime);
        score_object.GetComponent<Text>().text = "Score:" + FindObjectOfType<Score>().score_num;
    }
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.CompareTag("Penguin"))
        {
            FindObjectOfType<Score>().AddPoint(10);
            Destroy(gameObject);
        }
    }
}
