using UnityEngine;

public class ThirdPersonController : MonoBehaviour
{
    // Movement
    [Header("Movement")]
    public float movementSpeed = 50f;

    // Sound-Effects
    [Header("SoundEffects")]
    public AudioClip bounceAudio;

    // Camera
    [Header("Camera")]
    public CameraSync cameraSync;
    
    // Non-Serialized Fields
    private Rigidbody m_playerRb;
    private Transform m_playerTransform;


    // Start is called before the first frame update
    // Called only once per run
    void Start()
    {
        // Get the transform component of this object.
        //  - "this" refers to this instance of the ThirdPersonController class
        m_playerTransform = GetComponent<Transform>();
        m_playerRb = GetComponent<Rigidbody>();
    }

    /// <summary>
    /// Movement is applied as Rigidbody forces, so it runs on the physics step.
    /// </summary>
    void FixedUpdate(){
        PlayerMovement();
    }

    void OnCollisionEnter(Collision collision){

    }

    void PlayerMovement(){
        float horizontalInput = Input.GetAxis("Horizontal");
        float verticalInput = Input.GetAxis("Vertical");
        
        Vector3 movement = new Vector3(horizontalInput, 0.0f, verticalInput);
        if (movement != Vector3.zero){
            // Inside FixedUpdate, Time.deltaTime is the fixed step. With speed 50 and a 0.02 s
            // step, full input adds 10 per axis.
            m_playerRb.AddForce(movement * movementSpeed * Time.deltaTime * 10);
        } 
        // Applies a push of 1 on each step even without input, so the ball keeps moving forward.
        m_playerRb.AddForce(Vector3.forward * movementSpeed * Time.deltaTime);
    }

}
