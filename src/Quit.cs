/*
 * Logs a message and quits the application when this object's collider is clicked.
 */
using UnityEngine;

public class Quit : MonoBehaviour
{
    public void OnMouseDown(){
        Debug.Log("Why are you quit?");
        Application.Quit();
    }
}
