/*
 * Moves the player sideways from input and reacts to triggers: points add a point, obstacles
 * return to the main menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player : MonoBehaviour
{
    private Rigidbody2D rb;
    public float speed = 5f;
    public GameController gameController;

    private void Start() {
        rb = GetComponent<Rigidbody2D>();
    }

    private void FixedUpdate() {
        // Only x changes; with a key held the raw axis is ±1, so at speed 5 x moves 5 units per
        // second.
        rb.MovePosition(new Vector2(transform.position.x + Input.GetAxisRaw("Horizontal") * speed * Time.fixedDeltaTime, transform.position.y));
    }

    private void OnTriggerEnter2D(Collider2D other) {
        if(other.tag == "point"){
            gameController.AddPoint();
            // Scaling to zero hides the point; the Spawner destroys it after its four seconds.
            other.transform.localScale = Vector3.zero;
        }else if(other.tag == "obstacle"){
            SceneManager.LoadScene("MainMenu");
        }
    }
}
