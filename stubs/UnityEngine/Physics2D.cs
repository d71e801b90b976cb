// A stand-in for the Unity engine, written from the game's calls: 2D colliders and point queries.
using System;
using System.Linq;

namespace UnityEngine
{
    public abstract class Collider2D : Component
    {
        internal abstract bool Holds(Vector2 point);
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        // The box is centred on the transform's position and scaled by its localScale.
        internal override bool Holds(Vector2 point)
        {
            return Math.Abs(point.x - transform.position.x) <= size.x * transform.localScale.x / 2
                && Math.Abs(point.y - transform.position.y) <= size.y * transform.localScale.y / 2;
        }
    }

    public static class Physics2D
    {
        public static Collider2D OverlapPoint(Vector2 point)
        {
            return GameObject.all.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<Collider2D>()).FirstOrDefault(c => c.Holds(point));
        }
    }
}
