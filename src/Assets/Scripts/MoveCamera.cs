using UnityEngine;

public class MoveCamera : MonoBehaviour
{
    [SerializeField] private Transform cameraPosition;

    // Update is called once per frame
    void Update()
    {
        // Copies position only, every frame; rotation is left untouched here.
        this.transform.position = cameraPosition.position;
    }
}
