/*
 * Builds the empty object tree a switch is mounted on: a root named Switch with Background and
 * Label children.
 */
using UnityEngine;

namespace OwnBuilt.UI
{
    /// <summary>
    /// 开关模板
    /// </summary>
    public class SwitchCreator
    {
        public GameObject Create()
        {
            var template = new GameObject("Switch");
            var background = AddChild(template, "Background");
            // Nested under Background, so a name lookup on the root alone misses it.
            AddChild(background, "Checkmark");
            AddChild(template, "Label");
            return template;
        }

        private static GameObject AddChild(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform);
            return child;
        }
    }
}
