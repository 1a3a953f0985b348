/*
 * Reloads scene index 1 when EndGame is first called or when this object collides with something
 * tagged Boombl4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Restart : MonoBehaviour
{

    private bool gameEnd;
    public void EndGame()
    {
        // gameEnd lets EndGame trigger a reload only once.
        if(gameEnd == false)
        {
            gameEnd = true;
            restart();
        }

    }
    private void restart()
    {
        SceneManager.LoadScene(1);
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.CompareTag("Boombl4"))
        {
            restart();
        }
        
    }
}
