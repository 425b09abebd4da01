/*
 * Links each UI toggle to a paired background animation and sound, and manages an exit panel that
 * can close or quit the app.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimController : MonoBehaviour
{
    public GameObject exitPanel;
    public Toggle tgexit;
    /// <summary>
    /// Paired by index with background, so background needs at least as many entries as
    /// toggleButton.
    /// </summary>
    public Toggle[] toggleButton = new Toggle[19];
    public GameObject[] background = new GameObject[19];

    public void ToggleButton()
    {
        
    }
    void Start()
    {
        exitPanel.SetActive(false);
    }
    public void exitP()
    {
        if (tgexit.isOn)
        {
            exitPanel.SetActive(true);
        }
        if (!tgexit.isOn)
        {
            exitPanel.SetActive(false);
        }
    }
    public void exitPP()
    {
        // Clearing tgexit keeps the toggle in step with the hidden panel.
        tgexit.isOn = false;
        exitPanel.SetActive(false);
    }
    public void exitApp()
    {
        Application.Quit();
    }
    void Update()
    {
        // Every frame, each toggle's state sets its background Animator's IsOpen flag and enables
        // or disables the toggle's own AudioSource.
        for(int i=0; i<toggleButton.Length; i++)
        {
            if (toggleButton[i].isOn)
            {
                background[i].GetComponent<Animator>().SetBool("IsOpen", true);
                toggleButton[i].GetComponent<AudioSource>().enabled = true;
            }
            if (!toggleButton[i].isOn)
            {
                background[i].GetComponent<Animator>().SetBool("IsOpen", false);
                toggleButton[i].GetComponent<AudioSource>().enabled = false;
            }
        }
        
    }
}
