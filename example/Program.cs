// Plays the engine's part: lays out a scene and runs it.
using UnityEngine;

// Builds a player at (3, 4) and an enemy following it, sends the player one untagged and one
// Boombl4-tagged collision, then steps 350 frames, running the enemy's Update before FixedUpdate
// each frame.
GameObject player = new();
player.transform.position = new(3, 4);
Restart restart = player.AddComponent<Restart>();
GameObject enemy = new();
enemy.AddComponent<Rigidbody2D>();
EnemyFollow follow = enemy.AddComponent<EnemyFollow>();
follow.player = player.transform;
Animator animator = follow.animator = enemy.AddComponent<Animator>();
enemy.SendMessage("Start");
player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new() });
player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new() { tag = "Boombl4" } });
Quit quit = new GameObject().AddComponent<Quit>();
for (int frame = 1; frame <= 350; frame++)
{
    enemy.SendMessage("Update");
    enemy.SendMessage("FixedUpdate");
    // The stub Animator returns 0 for a name never set, so EndGame also runs on any frame before
    // something writes Speed.
    if (animator.GetFloat("Speed") == 0)
    {
        restart.EndGame();
    }
    if (frame % 50 == 0)
    {
        Vector2 at = enemy.transform.position;
        Console.WriteLine($"({at.x:F2}, {at.y:F2}) facing ({animator.GetFloat("Horizontal"):F2}, {animator.GetFloat("Vertical"):F2}) Speed {animator.GetFloat("Speed"):F0}");
    }
    if (frame == 300)
    {
        quit.OnMouseDown();
    }
}
