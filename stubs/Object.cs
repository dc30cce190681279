// A stand-in for Unity's engine: Object with Destroy, MonoBehaviour and the UI Text.
namespace UnityEngine
{
    public class Object
    {
        bool destroyed;

        /// <summary>
        /// Marks the object destroyed; from then on it tests false, as a destroyed object does.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                obj.destroyed = true;
            }
        }

        public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
    }

    /// <summary>
    /// The base of every script; the start makes the scripts and calls them.
    /// </summary>
    public class MonoBehaviour : Object
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Object
    {
        public string text { get; set; }
    }
}
