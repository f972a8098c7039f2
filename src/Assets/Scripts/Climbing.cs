/*
 * Each frame a ray is cast from the main camera's forward direction against the vault layers, up
 * to raycastDistance. A hit sets CanClimb and stores a target at the hit's height. While
 * InputManager reports a jump and CanClimb holds, the object eases upward toward that target.
 */
using UnityEngine;

public class Climbing : MonoBehaviour
{
    [Header("vault detection")]
    [SerializeField] private LayerMask vaultLayerMask;
    [SerializeField] private float raycastDistance = 10f;
    [SerializeField] private Color raycastColor = Color.red;

    public bool CanClimb;
    [SerializeField] private Vector3 targetPosition;
    private InputManager inputManager;
    private Camera mainCamera;

    [Header("climbing")]
    [SerializeField] private float time_climb = 0.25f;
    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        inputManager = InputManager.Instance;
        mainCamera = Camera.main;
    }

    // Update is called once per frame
    void Update()
    {
        // Detection runs before movement, so the jump check below uses this frame's hit and
        // target.
        vaultDetection();
        if (inputManager.GetPlayerJumped() && CanClimb)
        {
            // Lerp covers a fraction of the remaining gap each frame: at 60 fps, 0.0167 / 0.25 ≈
            // 0.067, so about 6.7% of the distance per frame.
            this.transform.position = Vector3.Lerp(this.transform.position, targetPosition, Time.deltaTime / time_climb);
        }   
    
    }


    void vaultDetection()
    {
        // cast ray from camera forward
        if (Physics.Raycast(mainCamera.transform.position, mainCamera.transform.forward, out RaycastHit hit, raycastDistance, vaultLayerMask)) 
        {
            CanClimb = true;
            // Only the height comes from the hit; x and z stay at the current position, so the
            // climb moves the object straight up.
            targetPosition = new Vector3(this.transform.position.x, hit.point.y, this.transform.position.z);
        }
        else
        {
            CanClimb = false;
        }

        Debug.DrawRay(mainCamera.transform.position, mainCamera.transform.forward * raycastDistance, raycastColor);
    }
}
