// Stand-in for the Unity engine's types that the scripts use: the engine is a host program
// that can't be had here, so this holds only the members they call.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { activeSelf = value; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}
