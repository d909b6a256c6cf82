/*
 * Each frame while Check is true, the arrow keys spin the player's Rigidbody2D and Space raises
 * the speed of the scene's SurfaceEffector2D; StopMove clears Check to freeze both controls.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    [SerializeField]
	private float torque = 10f;
    
    [SerializeField]
	private float boostSpeed = 30f;
    [SerializeField]
	private float normalSpeed = 15f;
    private SurfaceEffector2D surfaceEffector2D;
    private Rigidbody2D rb;

    public bool Check = true;
    // Start is called before the first frame update
    [System.Obsolete]
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        surfaceEffector2D = FindObjectOfType<SurfaceEffector2D>();

    }

    // Update is called once per frame
    void Update()
    {

        if(Check)
        {
            Rotate();
            BoostSpeed();
        }
    }

    public void StopMove()
    {
        // Nothing here sets Check back to true, and the effector keeps the last speed it was
        // given.
        Check = false;
    }

    private void BoostSpeed()
    {
        if (Input.GetKey(KeyCode.Space))
        {
            surfaceEffector2D.speed = boostSpeed;
        }
        else
        {
            surfaceEffector2D.speed = normalSpeed;
        }
    }

    private void Rotate()
    {
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            // Scaling by Time.deltaTime keeps torque per second similar across frame rates;
            // positive torque turns counter-clockwise.
            rb.AddTorque(torque * Time.deltaTime);
        }
        else if (Input.GetKey(KeyCode.RightArrow))
        {
            rb.AddTorque(-torque * Time.deltaTime);
        }
    }


}
