using UnityEngine;

/*--------------------------------------------------
 * Sets the camera's position to be in sync
 * with the ball.
 * Attach to every camera in the scene.
-------------------------------------------------*/
public class CameraSync : MonoBehaviour
{
    // Player vars
    public Transform playerTransform;

    // Camera vars
    public float cameraHeight = 3.29f;

    // Non-Serialized Fields
    private Transform m_cameraTransform;
    private Transform m_initialCameraTransform;

    void Awake()
    {
        m_initialCameraTransform = GetComponent<Transform>();
    }
    void Start()
    {
        m_cameraTransform = GetComponent<Transform>();
    }

    void Update()
    {
        // Keeps a fixed offset: same x, cameraHeight above and 21.73 units behind on z. A player
        // at (0, 0, 10) puts the camera at (0, 3.29, -11.73).
        m_cameraTransform.position = new Vector3(
            playerTransform.position.x,
            playerTransform.position.y + cameraHeight,
            playerTransform.position.z + -21.73f
            );
    }

    public void Sync()
    {
        
    }
}
