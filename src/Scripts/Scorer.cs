using UnityEngine;
using UnityEngine.UI;

public class Scorer : MonoBehaviour
{
    /// <summary>
    /// Static, so every pickup adds to one shared total that starts at 0.
    /// </summary>
    public static int score;
    public Text scoreText;

    // Update is called once per frame
    void Update()
    {
        scoreText.text = score.ToString();
    }
}
