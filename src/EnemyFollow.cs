/*
 * Chases the player: Update stores a unit direction toward it and drives the animator, and
 * FixedUpdate moves the Rigidbody2D along that stored direction.
 */
using UnityEngine;
using UnityEngine.UIElements;

public class EnemyFollow : MonoBehaviour
{
    public Transform player;
    private Rigidbody2D rb;
    public float moveSpeed = 1f;
    private Vector2 movement;
    public Animator animator;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        Vector2 moveDir = player.position - transform.position;
        moveDir.Normalize();
        movement = moveDir;
        animator.SetFloat("Vertical", movement.y);
        animator.SetFloat("Horizontal", movement.x);
        // Speed is the squared length of a normalized vector, so it reads 1 while chasing and 0
        // once standing on the player.
        animator.SetFloat("Speed", movement.sqrMagnitude);
    }

    void FixedUpdate()
    {
        moveCharacter(movement);
    }
    void moveCharacter(Vector2 direction)
    {
        // Time.deltaTime reads as the fixed timestep here, so each physics step advances moveSpeed
        // times that interval.
        rb.MovePosition((Vector2)transform.position + (direction * moveSpeed * Time.deltaTime));
    }
}
