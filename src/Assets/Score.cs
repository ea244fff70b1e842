/*
 * Keeps a running point total that AddPoint raises by the given amount.
 */
using UnityEngine;

public class Score : MonoBehaviour
{
    public int score_num;

    public void AddPoint(int point)
    {
        score_num += point;
    }
}
