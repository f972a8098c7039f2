/*
 * Sets a camera tilt each frame from short raycasts: a wall within wallDistance on the
 * orientation's right gives +camTilt, one on its left gives -camTilt, and neither gives zero.
 */
using UnityEngine;

public class WallRun : MonoBehaviour
{
    [SerializeField] private Transform orientation;
    [SerializeField] private LayerMask wallLayerMask;
    [SerializeField] private float wallDistance = 1f;
    [SerializeField] private float camTilt = 15f;

    public float tilt;

    void Update()
    {
        tilt = 0;
        // The right side is checked first, so walls on both sides give +camTilt.
        if (Physics.Raycast(this.transform.position, orientation.right, out _, wallDistance, wallLayerMask))
        {
            tilt = camTilt;
        }
        else if (Physics.Raycast(this.transform.position, orientation.right * -1, out _, wallDistance, wallLayerMask))
        {
            tilt = -camTilt;
        }
    }
}
