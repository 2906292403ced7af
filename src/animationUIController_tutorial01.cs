using UnityEngine;
using UnityEngine.UI;

public class animationUIController_tutorial01 : MonoBehaviour 
{
    //sprites button section
    public Sprite[] sprites_button_primary;
    
    //components
    public GameObject startBT;
    public GameObject messageTXT;
    public GameObject levelManager;
    public GameObject fadePanel;
    string sceneToLoad;
    public float timeChangeLevel;

    public AudioClip buttonSound;
    
    //colors UI number
    int indexColor;


    
    /// <summary>
    /// Use this for initialization
    /// </summary>
    void Start () 
    {
        //I have to inizialitaze this because if the user choose the night mode I have to give other colors for the UI
        if(PreferencesGetter.isNightThemeOn)
        {
            indexColor = (int)Theme.NIGHT;
        }
        else
        {
            indexColor = (int)Theme.DAY;
        }

        //section to setted text color for UI
        messageTXT.GetComponent<Text>().color = GameStatus.defaultColor[indexColor];

        Button bt = startBT.GetComponent<Button>();
        SetButtonUI(bt);  
    }



    /// <summary>
    /// set the tutorial scene name
    /// </summary>
    /// <param name="scene">name of scene</param>
    public void SetSceneToLoad(string scene)
    {
        sceneToLoad = scene;
    }


    /// <summary>
    /// get the tutorial scene name
    /// </summary>
    public string GetSceneToLoad()
    {
        return sceneToLoad;
    }


    /// <summary>
    /// go to the next scene
    /// </summary>
    /// <param name="sceneToCall">scene to call</param>
    public void AnimateOutUI(string sceneToCall)
    {
        if(PreferencesGetter.isSoundsOn)
        {
            PlayAudioClip.PlayClipAt(buttonSound , startBT.transform.position);
        }
        SetSceneToLoad(sceneToCall);
        fadePanel.GetComponent<Animator>().SetTrigger("fade_out");
        messageTXT.GetComponent<Animator>().SetTrigger("text_out");
        startBT.GetComponent<Animator>().SetTrigger("play_out");
        Invoke("LoadScene", timeChangeLevel);
    }


    /// <summary>
    /// funcion to set the UI for button
    /// </summary>
    /// <param name="bt">button which have to set UI</param>
    public void SetButtonUI(Button bt)
    {
        SpriteState st;
        st = new SpriteState();

        int index = indexColor;

        if(index == 1)
        {
            index = 2;
        }

        st.disabledSprite = sprites_button_primary[index];
        st.highlightedSprite = sprites_button_primary[index];
        st.pressedSprite = sprites_button_primary[index + 1];

        bt.image.sprite = sprites_button_primary[index];
        bt.spriteState = st;

        bt.GetComponentInChildren<Text>().color = GameStatus.labelOnPrimaryButtonColor[indexColor];
    }


    /// <summary>
    /// function to load the chosen sceen
    /// </summary>
    public void LoadScene()
    {
        levelManager.GetComponent<LevelManager>().LoadLevel(GetSceneToLoad());
    }
}
