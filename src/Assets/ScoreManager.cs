/*
 * Awards points to the shared static Scorer.score when the player touches this pickup, valued by
 * the pickup's own tag, then destroys the pickup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScoreManager : MonoBehaviour
{
    private void OnTriggerEnter(Collider i_other)
    {
        
        // An object has one tag, so at most one branch matches: Gold adds 10, metal 50, wood 20.
        if (i_other.CompareTag("Player") && this.CompareTag("Gold"))
        {
            Scorer.score = Scorer.score + 10;
            Debug.Log(this.gameObject.tag);
            Destroy(this.gameObject);

        }
        if (i_other.CompareTag("Player") && this.CompareTag("metal"))
        {
            Scorer.score = Scorer.score + 50;
            Debug.Log(this.gameObject.tag);
            Destroy(this.gameObject);
        }
        if (i_other.CompareTag("Player") && this.CompareTag("wood"))
        {
            Scorer.score = Scorer.score + 20;
            Debug.Log(this.gameObject.tag);
            Destroy(this.gameObject);
        }
    }
}
