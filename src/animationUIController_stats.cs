/*
 * Plays the stats screen's fade and container exit animations. After timeChangeLevel seconds it
 * loads the scene name stored by AnimateOutUI, so that name must be set before the delay ends.
 */
using UnityEngine;

public class animationUIController_stats : MonoBehaviour 
{
    //components
    public GameObject conteiner;
    public GameObject fadePanel;
    public GameObject levelManager;
    string sceneToLoad;
    public float timeChangeLevel;


    public void SetSceneToLoad(string scene)
    {
        sceneToLoad = scene;
    }

    public string GetSceneToLoad()
    {
        return sceneToLoad;
    }

    public void AnimateOutUI(string sceneToCall)
    {
        SetSceneToLoad(sceneToCall);
        fadePanel.GetComponent<Animator>().SetTrigger("fade_out");
        conteiner.GetComponent<Animator>().SetTrigger("conteiner_out");
        Invoke("LoadScene", timeChangeLevel);
    }

    public void LoadScene()
    {
        levelManager.GetComponent<LevelManager>().LoadLevel(GetSceneToLoad());
    }
}
