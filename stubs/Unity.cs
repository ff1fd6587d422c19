// Stand-in for the Unity engine's UnityEngine types that the plug-in uses.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public Transform transform;
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject;
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// Only adds to the new parent's children, unlike Unity, which also detaches the old parent
        /// and accepts null.
        /// </summary>
        public void SetParent(Transform parent) => parent.children.Add(this);

        public Transform Find(string childName) => children.Find(child => child.gameObject.name == childName);
    }

    public class Texture2D
    {
        public string name;
    }
}
