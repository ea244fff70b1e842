/*
 * ReplayGame restarts play by loading MainScene; the other methods are empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonScript : MonoBehaviour
{
    public void ReplayGame()
    {
        SceneManager.LoadScene("MainScene");
    }
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
