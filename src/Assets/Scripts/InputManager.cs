/*
 * Reads mouse movement and whether space is held from the Input System's current devices, shared
 * through a static instance.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class InputManager : MonoBehaviour
{
    public static InputManager Instance;

    void Awake()
    {
        Instance = this;
    }

    public Vector2 GetMouseDelta()
    {
        return Mouse.current.delta.ReadValue();
    }

    public bool GetPlayerJumped()
    {
        return Keyboard.current.spaceKey.isPressed;
    }
}
