/*
 * Side-view follow camera for the object tagged Player. It keeps offset.x ahead in the direction
 * the player last moved and offset.y above, and eases toward that point each frame while keeping
 * its own z.
 */
using UnityEngine;

public class dvaD : MonoBehaviour
{
    public Vector2 offset = new Vector2(2f, 1f);
    public bool faceLeft;
    public float damping = 1.5f;

    private Transform player;
    private int lastX;

    void Start()
    {
        // x is made positive because faceLeft alone picks the side.
        offset = new Vector2(Mathf.Abs(offset.x), offset.y);
        FindPlayer(faceLeft);
    }
    //это чтобы камера сразу "приставала" к игроку при запуске игры или после его появления
    public void FindPlayer(bool playerFaceLeft)
    {
        player = GameObject.FindGameObjectWithTag("Player").transform;
        lastX = Mathf.RoundToInt(player.position.x);
        if (playerFaceLeft)
        {
            transform.position = new Vector3(player.position.x - offset.x, player.position.y + offset.y, transform.position.z);
        }
        else
        {
            transform.position = new Vector3(player.position.x + offset.x, player.position.y + offset.y, transform.position.z);
        }
    }

    void Update()
    {
        if (player)
        {
            // Facing flips only when the rounded x changes, so moves within half a unit do not
            // turn the camera.
            int currentX = Mathf.RoundToInt(player.position.x);
            if (currentX > lastX) faceLeft = false;
            else if (currentX < lastX) faceLeft = true;
            lastX = Mathf.RoundToInt(player.position.x);

            Vector3 target;
            if (faceLeft)
            {
                target = new Vector3(player.position.x - offset.x, player.position.y + offset.y, transform.position.z);
            }
            else
            {
                target = new Vector3(player.position.x + offset.x, player.position.y + offset.y, transform.position.z);
            }

            // The blend factor is damping times frame time: 1.5 × 0.02 = 0.03, so the camera
            // covers 3% of the gap each frame.
            transform.position = Vector3.Lerp(transform.position, target, damping * Time.deltaTime);
        }
    }
}
