using UnityEngine;

public class GameManager : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {       

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.Quit(1);
            return;
        }
        // Score rises in multiples of 10, so quitting starts at 510 or more.
        if (Scorer.score > 500)
        {
            Application.Quit(1);
        }
    }
}
