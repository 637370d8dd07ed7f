/*
 * Button handlers that load the scene named SampleScene or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuManager : MonoBehaviour
{
    public void StartGame()
    {
        SceneManager.LoadScene("SampleScene");
    }
    
    public void Quit()
    {
        Application.Quit();
    }
}
