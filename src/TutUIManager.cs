/*
 * Drives the tutorial overlay. Awake fills the twenty text labels with localized strings, and
 * Start hides the next button. After Setup hands over the tutorial ground manager, each OnShow
 * button handler logs a message and forwards to one matching ground-manager step, and
 * OnShowRestart forwards to its game-over step. SetWave advances the overlay by firing an animator
 * trigger for waves 0 to 6.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutUIManager : MonoBehaviour
{

    [SerializeField]
    CanvasRenderer panel0;
    [SerializeField]
    CanvasRenderer panel1;
    [SerializeField]
    CanvasRenderer panel2;
    [SerializeField]
    CanvasRenderer panel3;
    [SerializeField]
    CanvasRenderer panel4;
    [SerializeField]
    CanvasRenderer panel5;
    [SerializeField]
    CanvasRenderer panel6;
    [SerializeField]
    CanvasRenderer panel7;
    [SerializeField]
    CanvasRenderer panel8;
    [SerializeField]
    CanvasRenderer panel9;
    [SerializeField]
    CanvasRenderer panel10;
    [SerializeField]
    CanvasRenderer panel11;
    [SerializeField]
    CanvasRenderer panel12;
    [SerializeField]
    CanvasRenderer panel13;
    [SerializeField]
    CanvasRenderer panel14;
    [SerializeField]
    CanvasRenderer panel15;
    [SerializeField]
    CanvasRenderer panel16;
    [SerializeField]
    CanvasRenderer panel17;

    [SerializeField]
    Text text0;
    [SerializeField]
    Text text1;
    [SerializeField]
    Text text2;
    [SerializeField]
    Text text3;
    [SerializeField]
    Text text3a;
    [SerializeField]
    Text text3b;
    [SerializeField]
    Text text4;
    [SerializeField]
    Text text5;
    [SerializeField]
    Text text6;
    [SerializeField]
    Text text7;
    [SerializeField]
    Text text8;
    [SerializeField]
    Text text9;
    [SerializeField]
    Text text10;
    [SerializeField]
    Text text11;
    [SerializeField]
    Text text12;
    [SerializeField]
    Text text13;
    [SerializeField]
    Text text14;
    [SerializeField]
    Text text15;
    [SerializeField]
    Text text16;
    [SerializeField]
    Text text17;

    [SerializeField]
    Button mButtonNext;

    /// <summary>
    /// Assigned only by Setup, and every forwarding handler dereferences it, so Setup must be
    /// called before any of those buttons can fire.
    /// </summary>
    TutGroundManager grMng;
    [SerializeField]
    Animator anim;

    public void Setup(TutGroundManager mng)
    {

        grMng = mng;

    }

    public void OnShowMoveButton()
    {

        Debug.Log("ShowMoveBtn");
        grMng.OnShowMarkerAndMove();
    }

    public void OnShowDigButton()
    {
        Debug.Log("ShowDigBtn");
        grMng.OnShowDigAndAddDetector();
    }

    public void OnShowAttakButton()
    {

        Debug.Log("ShowAttackBtn");
        grMng.OnShowAttackAndAddUziAndCreateEnemy();

    }

    public void OnShowUseButton()
    {
        Debug.Log("ShowUseBtn");
        grMng.OnShowUseAndAddHeal();
    }

    public void OnShowRestart()
    {

        Debug.Log("Restart");
        grMng.OnGameOver();
    }


    // Use this for initialization
    void Awake()
    {

        // The string keys do not follow the field numbers. For example, text4 gets tut111 while
        // text5 gets tut110, and text17 gets tut100, so change labels by key and not by position.
        text0.text = LocalizManager.L_Str("tut101");
        text1.text = LocalizManager.L_Str("tut106");
        text2.text = LocalizManager.L_Str("tut107");
        text3.text = LocalizManager.L_Str("tut109");

        text3a.text = LocalizManager.L_Str("tut109a");

        text3b.text = LocalizManager.L_Str("tut109b");

        text4.text = LocalizManager.L_Str("tut111");
        text5.text = LocalizManager.L_Str("tut110");
        text6.text = LocalizManager.L_Str("tut112");
        text7.text = LocalizManager.L_Str("tut113");
        text8.text = LocalizManager.L_Str("tut114");

        text9.text = LocalizManager.L_Str("tut115");
        text10.text = LocalizManager.L_Str("tut116");
        text11.text = LocalizManager.L_Str("tut117");

        text12.text = LocalizManager.L_Str("tut118");
        text13.text = LocalizManager.L_Str("tut119");

        text14.text = LocalizManager.L_Str("tut121");
        text15.text = LocalizManager.L_Str("tut123");
        text16.text = LocalizManager.L_Str("tut710");
        text17.text = LocalizManager.L_Str("tut100");
    }

    // Use this for initialization
    void Start()
    {
        // Nothing in this class turns the next button back on.
        mButtonNext.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Maps the index to a trigger named Wave plus the number. For example, SetWave(3) fires Wave3,
    /// while 7 or -1 matches no case and does nothing. Each case skips the trigger when no animator
    /// is assigned.
    /// </summary>
    public void SetWave(int waveIndex)
    {
        switch (waveIndex)
        {
            case 0:

                if (anim != null)
                {
                    anim.SetTrigger("Wave0");
                }

                break;

            case 1:
                if (anim != null)
                {
                    anim.SetTrigger("Wave1");
                }
                break;

            case 2:

                if (anim != null)
                {
                    anim.SetTrigger("Wave2");
                }
                break;
            case 3:

                if (anim != null)
                {
                    anim.SetTrigger("Wave3");
                }

                break;

            case 4:
                if (anim != null)
                {
                    anim.SetTrigger("Wave4");
                }

                break;

            case 5:
                if (anim != null)
                {
                    anim.SetTrigger("Wave5");
                }

                break;

            case 6:

                if (anim != null)
                {
                    anim.SetTrigger("Wave6");
                }

                break;

        }

    }

    public void OnNext()
    {
        // Only logs at error level and changes no state.
        Debug.LogError("On Next Button");


    }

}
