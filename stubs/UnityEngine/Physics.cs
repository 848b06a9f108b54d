// Stand-in for UnityEngine's colliders, collision records and Camera: no physics runs; shapes answer point tests.
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public class Collider2D : Behaviour
    {
        public virtual bool OverlapPoint(Vector2 point) => false;
    }

    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = new Vector2[0];

        // Point-in-polygon test (even-odd rule) in the collider's local space.
        public override bool OverlapPoint(Vector2 point)
        {
            Vector2 p = transform.InverseTransformPoint(point);
            Vector2[] pts = points;
            bool inside = false;
            for (int i = 0, j = pts.Length - 1; i < pts.Length; j = i++)
            {
                if ((pts[i].y > p.y) != (pts[j].y > p.y) &&
                    p.x < (pts[j].x - pts[i].x) * (p.y - pts[i].y) / (pts[j].y - pts[i].y) + pts[i].x)
                    inside = !inside;
            }
            return inside;
        }
    }

    // What a collision callback receives.
    public class Collision { }

    public class Collision2D
    {
        public Collision2D(Collider2D collider, Collider2D otherCollider = null) { this.collider = collider; this.otherCollider = otherCollider; }
        public Collider2D collider { get; }
        public Collider2D otherCollider { get; }
    }

    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
        public float orthographicSize { get; set; } = 5f;

        // Orthographic mapping: the screen centre is the camera's position, orthographicSize is half the screen height.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unit = orthographicSize / (Screen.height / 2f);
            Transform t = transform;
            return t.position + t.right * ((position.x - Screen.width / 2f) * unit) + t.up * ((position.y - Screen.height / 2f) * unit) + t.forward * position.z;
        }
    }
}
