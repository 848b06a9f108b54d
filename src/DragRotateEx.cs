/*
 * Rotates the attached object while the left mouse button is held. It turns each frame's mouse
 * movement into rotations about the world up and right axes, scaled by speed.
 */
using UnityEngine;

/// <summary>
/// 使用方法：将组件dragComponent 拖给需要旋转的物体就OK
/// </summary>
public class DragRotateEx : MonoBehaviour
{
    public float speed = 10;  // 视角转动速度    
    private bool _mouseDown = false;  // 判断鼠标左键状态
    private Vector3 startFingerPos;
    private Vector3 nowFingerPos;
    private float xMoveDistance;    // 整张图X方向的移动值  
    private float yMoveDistance;    // 整张图Y方向的移动值  
    private int backValue;

    void Update()
    {
        if (Input.GetMouseButtonDown(0)) { _mouseDown = true; }
        else if (Input.GetMouseButtonUp(0)) { _mouseDown = false; }
        if (_mouseDown)
        {
            float tempxMove = Input.GetAxis("Mouse X");
            float tempyMove = Input.GetAxis("Mouse Y");
            // Horizontal movement is negated before rotating about world up, while vertical
            // movement rotates about world right unchanged.
            transform.Rotate(Vector3.up, -tempxMove * speed, Space.World);
            transform.Rotate(Vector3.right, tempyMove * speed, Space.World);
        }
    }
}
