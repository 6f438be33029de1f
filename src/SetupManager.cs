/*
 * Runs the settings screen. Start copies the current music and effects volumes into the sliders,
 * fills the localized labels, and shows the player name on the edit button with the input field
 * hidden. OnStartEditName and OnEndEditName swap between the button and the field, and the new
 * name is written back to the player state. OnNameChange and OnChangeLang raise needReinit, which
 * CloseScreenSettings passes to whichever screen should be told that setup is closing.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetupManager : MonoBehaviour
{
    [SerializeField] private PresentationManager closeDelegate;
    [SerializeField] private LevelSelectManager lsm;

    [SerializeField] private InputField nameField;
    [SerializeField] private Text nameFieldText;
    [SerializeField] private Button editNameButton;

    [SerializeField] private Text nameButtonText;

    [SerializeField] private Slider musicSlider;
    [SerializeField] private Slider soundFxSlider;

    [SerializeField] private Text closeButtonText;
    [SerializeField] private Text settingText;

    private GameInstanceManager gm;
    /// <summary>
    /// Starts false and is only ever set to true here, so once a name or language change happens in
    /// this component, every later close reports true.
    /// </summary>
    private bool needReinit;

    // Use this for initialization
    void Start()
    {

        // Every other method reads gm, so they all rely on Start having run first.
        gm = GameInstanceManager.giInstance;

        musicSlider.value = gm.GetAudioManager().GetMusicVolume();
        soundFxSlider.value = gm.GetAudioManager().GetSoundFxVolume();

        settingText.text = LocalizManager.L_Str("setting");
        closeButtonText.text = LocalizManager.L_Str("close");

        editNameButton.interactable = true;
        nameButtonText.text = gm.GetPlayerStateManager().PlayerName;
        nameField.gameObject.SetActive(false);

       
    }


    public void OnNameChange()
    {

        needReinit = true;
    }

    public void CloseScreenSettings()
    {
        // When both targets are assigned, only lsm is notified; when neither is, closing does
        // nothing here.
        if (lsm != null) { lsm.OnSetupHide(needReinit); }
        else if (closeDelegate != null) { closeDelegate.OnSetupHide(needReinit); }
        
    }

    public void OnEndEditName()
    {
        nameButtonText.text = nameField.text;
      
        editNameButton.interactable = true;
        gm.GetPlayerStateManager().PlayerName = nameField.text;

        nameField.gameObject.SetActive(false);
    }


    public void OnChangeLang(string ln)
    {
        gm.SetLang(ln);
        needReinit = true;
        // After SetLang, the two labels set in Start are looked up again, so they follow the new
        // language.
        settingText.text = LocalizManager.L_Str("setting");
        closeButtonText.text = LocalizManager.L_Str("close");

    }

    public void OnStartEditName()
    {
        nameField.gameObject.SetActive(true);
        // The button stays disabled while the field is open and is enabled again in OnEndEditName.
        editNameButton.interactable = false;
        nameField.text = gm.GetPlayerStateManager().PlayerName;
        nameField.Select();

        
    }

    public void OnMusicChange()
    {
        gm.GetAudioManager().SetMusicFxVolume(musicSlider.value);
    }
    public void OnSoundFxChange()
    {
        gm.GetAudioManager().SetSoundFxVolume(soundFxSlider.value);
    }

}
