using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class settings : MonoBehaviour
{
   public Scrollbar difficulty;
   public TMP_InputField SeedInput;
   public TMP_InputField MaxHeightInput;
   public TMP_InputField MinHeightInput;
   public TMP_InputField MaxWidthInput;
   public TMP_InputField MinWidthInput;
   public TMP_InputField MaxYInput;
   public TMP_InputField MinYInput;
   public TMP_InputField MaxXInput;
   public TMP_InputField MinXInput;
    void Start()
    {
        // Change text in text boxes to coordinate with corresponding PlayerPrefs number settings.
        difficulty.value = PlayerPrefs.GetFloat("Difficulty");
        // GetInt and GetFloat return 0 for a key never saved, so on first run every box shows "0"
        // and the slider sits at its minimum.
        SeedInput.text = PlayerPrefs.GetInt("Seed").ToString();
        MaxHeightInput.text = PlayerPrefs.GetInt("MaxHeight").ToString();
        MinHeightInput.text = PlayerPrefs.GetInt("MinHeight").ToString();
        MaxWidthInput.text = PlayerPrefs.GetInt("MaxWidth").ToString();
        MinWidthInput.text = PlayerPrefs.GetInt("MinWidth").ToString();
        MaxYInput.text = PlayerPrefs.GetInt("MaxY").ToString();
        MinYInput.text = PlayerPrefs.GetInt("MinY").ToString();
        MaxXInput.text = PlayerPrefs.GetInt("MaxX").ToString();
        MinXInput.text = PlayerPrefs.GetInt("MinX").ToString();

    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// The slider is split into thirds. For example, 0.2 is easy (Jump 200000, HardMode 1), 0.5 is
    /// the middle band (Jump 150000, HardMode 1), and 0.8 is hard (Jump 150000, HardMode 0). A
    /// value of exactly 0.333333 counts as easy.
    /// </summary>
    public void ChangeDifficulty() {
        // If Difficulty Slider is at EASY
        if (difficulty.value <= .333333)
        {
            PlayerPrefs.SetInt("Jump",200000);// Amount of force for how high you jump
            PlayerPrefs.SetInt("HardMode",1);//Number 1 corresponding to a bool of True for if platgorms should be randomly generated at creation or at beginning of game. 
        }else if (difficulty.value >= .666666) // If Difficulty Slider is at HARD
        {
            PlayerPrefs.SetInt("Jump",150000);// Amount of force for how high you jump
            PlayerPrefs.SetInt("HardMode",0);//Number 0 corresponding to a bool of False for if platgorms should be randomly generated at creation or at beginning of game. 
        }else
        {
            PlayerPrefs.SetInt("Jump",150000);// Amount of force for how high you jump
            PlayerPrefs.SetInt("HardMode",1);//Number 1 corresponding to a bool of True for if platgorms should be randomly generated at creation or at beginning of game. 
        }
        // The raw slider value is stored so Start can put the slider back where it was, not just
        // the band it fell in.
        PlayerPrefs.SetFloat("Difficulty",difficulty.value);// Save difficulty value 
    }
    /// <summary>
    /// Loads by scene name, so the scene must be in the build settings under exactly this name.
    /// </summary>
    public void Home() {// Button that takes player back to the home scene (Title Screen)
            SceneManager.LoadScene("Title Screen");
    }
    /*
    Functions for all the settings with text boxes.  Every time one takes place it resets the player
    back to the first level.  Ensures new randomization is applied. 
    */
    public void ChangeSeed() {
            // Every change handler writes this same X/Y pair and Level 0 to send the player back
            // to the first level. If the start point changes, it must be changed in all of these
            // handlers. Empty or non-numeric text is ignored: the handler returns before the reset,
            // so the level and the old setting stay as they were.
            if (!int.TryParse(SeedInput.text, out int value)) return;
            PlayerPrefs.SetFloat("X",-32.77037f);
            PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            // The value is saved as an int, matching the GetInt call in Start that refills the
            // box.
            PlayerPrefs.SetInt("Seed",value);
    }
    public void ChangeMaxHeight() {
        if (!int.TryParse(MaxHeightInput.text, out int value)) return;
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MaxHeight",value);
    }
    public void ChangeMinHeight() {
        if (!int.TryParse(MinHeightInput.text, out int value)) return;
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MinHeight",value);
    }
    public void ChangeMaxWidth() {
        if (!int.TryParse(MaxWidthInput.text, out int value)) return;
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MaxWidth",value);
    }
    public void ChangeMinWidth() {
        if (!int.TryParse(MinWidthInput.text, out int value)) return;
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MinWidth",value);
    }
    public void ChangeMaxX() {
        if (!int.TryParse(MaxXInput.text, out int value)) return;
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MaxX",value);
    }
    public void ChangeMinX() {
        if (!int.TryParse(MinXInput.text, out int value)) return;
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MinX",value);
    }
    public void ChangeMaxY() {
        if (!int.TryParse(MaxYInput.text, out int value)) return;
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MaxY",value);
    }
    public void ChangeMinY() {
        if (!int.TryParse(MinYInput.text, out int value)) return;
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MinY",value);
    }
    
}
