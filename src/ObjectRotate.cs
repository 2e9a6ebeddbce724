/*
 * Turns the object about y: with no touch it spins at speed degrees per second; while the first
 * touch moves, the mouse X axis sets the angle, and x carries it between both modes.
 */
using UnityEngine;

public class ObjectRotate : MonoBehaviour {

	public float speed;

    private Vector2 FirstTouchPos;
    private Vector2 LastTouchPos;

    float xMinLimit = -360F;
    float xMaxLimit = 360F;
    float x = 0.0f;

    // Update is called once per frame
    void Update () {



        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
               
                // Each axis unit turns 250 * 0.007 = 1.75 degrees.
                x -= Input.GetAxis("Mouse X") * 250 * 0.007f;
                x = ClampXAngle(x, xMinLimit, xMaxLimit);

                transform.rotation = Quaternion.Euler(0, x, 0);
            }
        }

        else
        {
            transform.Rotate(new Vector3(0f, speed * Time.deltaTime, 0f));
            // Keeping x on the current yaw lets a drag start where the spin stopped.
            x = transform.rotation.eulerAngles.y;
        }

	}

    float ClampXAngle(float angle, float min, float max)
    {
        if (angle < -360F)
            angle += 360;
        if (angle > 360F)
            angle -= 360;
        return Mathf.Clamp(angle, min, max);
    }

    void rotateRight()
    {
        // Spins the model right: the speed turns negative, same size.
        speed = -Mathf.Abs(speed);
    }

    void rotateLeft()
    {
        speed = Mathf.Abs(speed);
    }

}
