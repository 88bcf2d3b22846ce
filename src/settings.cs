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
            // handlers. int.Parse throws on empty or non-numeric text. Because the reset keys are
            // written first, a bad entry still resets the level but leaves the old setting stored.
            PlayerPrefs.SetFloat("X",-32.77037f);
            PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            // The value is saved as an int, matching the GetInt call in Start that refills the
            // box.
            PlayerPrefs.SetInt("Seed",int.Parse(SeedInput.text));
    }
    public void ChangeMaxHeight() {
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MaxHeight",int.Parse(MaxHeightInput.text));
    }
    public void ChangeMinHeight() {
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MinHeight",int.Parse(MinHeightInput.text));
    }
    public void ChangeMaxWidth() {
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MaxWidth",int.Parse(MaxWidthInput.text));
    }
    public void ChangeMinWidth() {
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MinWidth",int.Parse(MinWidthInput.text));
    }
    public void ChangeMaxX() {
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MaxX",int.Parse(MaxXInput.text));
    }
    public void ChangeMinX() {
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MinX",int.Parse(MinXInput.text));
    }
    public void ChangeMaxY() {
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MaxY",int.Parse(MaxYInput.text));
    }
    public void ChangeMinY() {
        PlayerPrefs.SetFloat("X",-32.77037f);
        PlayerPrefs.SetFloat("Y",55.96141f);
            PlayerPrefs.SetInt("Level",0);
            PlayerPrefs.SetInt("MinY",int.Parse(MinYInput.text));
    }
    
}
