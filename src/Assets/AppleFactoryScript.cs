/*
 * Spawns an Apple copy each second, starting at once, at a random x in [-13, 13].
 */
using UnityEngine;

public class AppleFactoryScript : MonoBehaviour
{
    public GameObject Apple;

    void Start()
    {
        InvokeRepeating("SpawnApple", 0, 1);
    }

    void SpawnApple()
    {
        Instantiate(Apple, new Vector3(Random.Range(-13f, 13f), 2, 30), transform.rotation);
    }

    void Update()
    {

    }
}
