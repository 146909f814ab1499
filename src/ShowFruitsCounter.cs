/*
 * Displays six fruit counts from GamePrefrences in UI Text labels. LoadIngredient reads each count
 * and writes it as a string. It is called from Awake, OnEnable and Start, so the labels refresh
 * when the object is created and every time it is re-enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowFruitsCounter : MonoBehaviour
{

    /// <summary>
    /// Each of these six Text fields must be assigned in the Inspector before the object activates,
    /// since LoadIngredient writes to all of them.
    /// </summary>
    public UnityEngine.UI.Text BluesCounter;
    public UnityEngine.UI.Text RedsCounter;
    public UnityEngine.UI.Text GreensCounter;
    public UnityEngine.UI.Text YellowsCounter;
    public UnityEngine.UI.Text OrangesCounter;
    public UnityEngine.UI.Text PurplesCounter;

    void Start()
    {
        LoadIngredient();
    }
    
    public void Awake()
    {
        LoadIngredient();
    }

    void OnEnable()
    {
        LoadIngredient();
    }

    public void LoadIngredient()
    {
        int blue = GamePrefrences.GetBlues();
        int red = GamePrefrences.GetReds();
        int green = GamePrefrences.GetGreens();
        int yellow = GamePrefrences.GetYellows();
        int purple = GamePrefrences.GetPurples();
        int orange = GamePrefrences.GetOranges();

        BluesCounter.text = blue.ToString();
        RedsCounter.text = red.ToString();
        GreensCounter.text = green.ToString();
        YellowsCounter.text = yellow.ToString();
        PurplesCounter.text = purple.ToString();
        OrangesCounter.text = orange.ToString();
    }
}
