/*
 * Counts points, shows the running total in a UI text and plays a pickup sound.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour
{
    [Header("Attribute")]
    public Text pointText;
    private int points;

    public void AddPoint(){
        points++;
        pointText.text = points.ToString();
        // A random pitch between 0.9 and 1.1 keeps repeated pickup sounds from being identical.
        GetComponent<AudioSource>().pitch = Random.Range(0.9f,1.1f);
        GetComponent<AudioSource>().Play();
    }
}
