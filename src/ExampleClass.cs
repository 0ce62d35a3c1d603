/*
 * Moves a CharacterController each frame from the touch joystick axes. UI button callbacks naz and
 * otp control the jump, and the other public methods set fixed speed, jump and crouch heights.
 */
using UnityEngine;


public class ExampleClass : MonoBehaviour
{
    public float speed = 4.0f;
    public float jumpSpeed = 3.0f;
    public float gravity = 20.0f;
    private bool pov=true;
    private Vector3 moveDirection = Vector3.zero;
    private bool but;

    void Update()
    {
        CharacterController controller = GetComponent<CharacterController>();

        var xInput = TouchControlsKit.TCKInput.GetAxis("Joystick", TouchControlsKit.EAxisType.Horizontal);
        var zInput = TouchControlsKit.TCKInput.GetAxis("Joystick", TouchControlsKit.EAxisType.Vertical);


        // Joystick input is read only while grounded, so in the air the last horizontal velocity
        // is kept.
        if (controller.isGrounded)
        {



            moveDirection = new Vector3(xInput, 0.0f, zInput);
            moveDirection = transform.TransformDirection(moveDirection);
            moveDirection *= speed;
            // pov allows one jump per press: a jump clears it and only otp, on release, sets it
            // again.
            if (but && pov)
            {
                moveDirection.y = jumpSpeed;
                pov = false;
            }
        }
        // Vertical speed drops by gravity times frame time, so with gravity 20 a fall gains 10
        // downward after 0.5 s.
        moveDirection.y -= gravity * Time.deltaTime;
        controller.Move(moveDirection * Time.deltaTime);
    }

    public void naz()
    {
        but = true;
    }
    public void otp()
    {
        but = false;
        pov = true;
    }

    public void crazyjump()
    {
        jumpSpeed = 8;
    }

    public void crazyspead()
    {
        speed = 6;
    }

    public void NormSpead()
    {
        speed = 3;
    }

    public void NormJump()
    {
        jumpSpeed = 7;
    }

    public void Prisedanie()
    {
        GetComponent<CharacterController>().height = 0.7f;
    }
    public void Priseda()
    {
        GetComponent<CharacterController>().height = 1.8f;
    }
}
