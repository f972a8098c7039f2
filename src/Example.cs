// The start: plays the engine's part; a frame a line: mouseX mouseY jump (0 or 1).
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;

static class Example
{
    static void Main(string[] args)
    {
        // Solid space is everything up to y 2.2 once z reaches 2, and otherwise a wall from x 0.5
        // up to y 1.2; for example, a ray along +x from the player at (0,1,0) turns solid at x
        // 0.5, within WallRun's default reach of 1.
        Physics.solid = p => p.z >= 2 ? p.y <= 2.2f : p.x >= 0.5f && p.y <= 1.2f;
        var player = new Climbing();
        player.transform.position = new Vector3(0, 1, 0);
        // Sharing the player's transform makes WallRun cast from the player's position.
        var wallRun = new WallRun { transform = player.transform };
        var look = new PlayerLook();
        var camera = new MoveCamera();
        camera.transform.forward = new(0, 1, 2);
        Camera.main = new Camera { transform = camera.transform };
        // These fill private serialized fields that an editor would normally assign.
        Set(wallRun, "orientation", look.transform);
        Set(look, "orientation", look.transform);
        Set(look, "wallRun", wallRun);
        Set(look, "cam", camera.transform);
        Set(camera, "cameraPosition", player.transform);
        // Any command-line argument makes a gamepad appear present.
        Gamepad.current = args.Length > 0 ? new Gamepad() : null;

        // Array order sets the call order, so InputManager's Awake sets Instance before any Start
        // runs.
        MonoBehaviour[] components = { new InputManager(), wallRun, look, player, camera };
        void Call(string method)
        {
            foreach (var component in components)
            {
                // Only non-public instance methods are found; a component without one is skipped.
                component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
        Call("Awake");
        Call("Start");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var input = line.Split(' ');
            Mouse.current.delta.value = new Vector2 { x = float.Parse(input[0]), y = float.Parse(input[1]) };
            Keyboard.current.spaceKey.isPressed = input[2] == "1";
            Call("Update");
            Console.WriteLine("camera " + camera.transform.position + " " + camera.transform.rotation);
        }
    }

    /// <summary>
    /// Only a non-public instance field declared on the target's own type is found; for any other
    /// name GetField returns null and the call throws.
    /// </summary>
    static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
