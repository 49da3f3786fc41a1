// Stands in for Unity's 2D physics: not Unity's code. A plain step: gravity and velocity. It detects no collision:
// the host declares contacts (Engine.Contact), and a contact between two non-trigger colliders holds a body up.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        internal Vector2 body;

        public Vector2 velocity { get; set; }
        public float gravityScale { get; set; } = 1;

        // The body's own position; a write reaches the transform at the next physics step.
        public Vector2 position
        {
            get => gameObject.activeSelf ? body : transform.position;
            set => body = value;
        }

        internal void Step(float deltaTime, bool held)
        {
            if (transform.moved)
                body = transform.position;
            float fall = held ? System.Math.Max(velocity.y, 0) : velocity.y - 9.81f * gravityScale * deltaTime;
            velocity = new Vector2(velocity.x, fall);
            body = new Vector2(body.x + velocity.x * deltaTime, body.y + velocity.y * deltaTime);
            transform.pos = new Vector3(body.x, body.y, transform.pos.z);
            transform.moved = false;
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
    }

    public class BoxCollider2D : Collider2D { }

    public class CapsuleCollider2D : Collider2D { }

    public class Collision2D
    {
        internal Collision2D(GameObject other) => gameObject = other;

        // The other object of the contact.
        public GameObject gameObject { get; }
    }
}
