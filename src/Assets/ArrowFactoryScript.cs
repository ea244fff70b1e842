/*
 * Spawns an Arrow copy each second, starting at once, at a random x in [-13, 13].
 */
using UnityEngine;

public class ArrowFactoryScript : MonoBehaviour
{
    public GameObject Arrow;

    void Start()
    {
        InvokeRepeating("SpawnArrow", 0, 1);
    }

    void SpawnArrow()
    {
        Instantiate(Arrow, new Vector3(Random.Range(-13f, 13f), 2, 30), transform.rotation);
    }

    void Update()
    {

    }
}
