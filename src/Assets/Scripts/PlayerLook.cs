/*
 * Each frame the mouse delta from InputManager is turned into yaw and pitch. The pitch is clamped,
 * and the camera is rotated with the wall-run tilt as roll. The orientation transform gets the yaw
 * only. Sensitivity switches between the controller and mouse values depending on whether a
 * gamepad is connected, and this is checked every frame.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class PlayerLook : MonoBehaviour
{
    [Header("References")]
    [SerializeField] private WallRun wallRun;
    [SerializeField] private Transform cam;
    [SerializeField] private Transform orientation;

    [SerializeField] public float sensMouseX = 100f;
    [SerializeField] public float sensMouseY = 100f;

    [SerializeField] public float sensControllerX = 10f;
    [SerializeField] public float sensControllerY = 10f;
    /// <summary>
    /// Scales the sensitivity: a mouse delta of 5 with a sensitivity of 100 gives 5 × 100 × 0.01 =
    /// 5 degrees.
    /// </summary>
    private float multiplier = 0.01f;


    private InputManager inputManager;
    private Gamepad gamepad;
    private float mouseX;
    private float mouseY;
    private float xRotation;
    private float yRotation;
    private float sensX;
    private float sensY;

    void Start()
    {
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;

        inputManager = InputManager.Instance;
        // Sets sensX and sensY before the first Update; otherwise they start at zero.
        checkController();
    }

    private void Update()
    {
        var mouseDelta = inputManager.GetMouseDelta();
        mouseX = mouseDelta.x;
        mouseY = mouseDelta.y;

        // Rechecked every frame, so connecting or disconnecting a gamepad changes the sensitivity
        // immediately.
        checkController();
        
        yRotation += mouseX * sensX * multiplier;
        // Subtracted so that a positive y delta lowers the x rotation, which tilts the view
        // upward.
        xRotation -= mouseY * sensY * multiplier;

        // Keeps the pitch between straight up and straight down, so the view cannot flip over.
        xRotation = Mathf.Clamp(xRotation, -90f, 90f);

        // The roll is taken from wallRun.tilt, so PlayerLook needs that reference assigned.
        cam.transform.rotation = Quaternion.Euler(xRotation, yRotation, wallRun.tilt);
        orientation.transform.rotation = Quaternion.Euler(0, yRotation, 0);
    }

    void checkController()
    {
        gamepad = Gamepad.current;

        if (gamepad != null)
        {

            Debug.Log("Gamepad detected: " + gamepad.displayName);
            sensX = sensControllerX;
            sensY = sensControllerY;
        }
        else
        {
            sensX = sensMouseX;
            sensY = sensMouseY;
        }
    }
}
