/*
 * Bounces the player upward and plays a sound whenever the player enters this object's trigger
 * collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FieldCollision : MonoBehaviour
{
    // RigidBodies
    public Rigidbody playerRb;
    
    // Sound-Effects
    [Header("SoundEffects")]
    public AudioSource bounceAudio;
    
    void Start(){
    }

    void Update(){

    }

    void OnTriggerEnter(Collider i_other){
        if (i_other.CompareTag("Player")){
            Debug.Log("hit");
            
            // Each entry adds one upward push, so entering again bounces again.
            playerRb.AddForce(new Vector3(0,1000,0));
            bounceAudio.Play();
            
        }
    }
}
