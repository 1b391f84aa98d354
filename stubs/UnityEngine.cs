// Stand-in for the Unity engine, which does not run here: only what the scripts, start and tests call.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class Object
    {
    }

    public class MonoBehaviour : Object
    {
        /// <summary>
        /// This starts false here, whereas Unity components start enabled.
        /// </summary>
        public bool enabled;
    }

    public class GameObject : Object
    {
        private readonly List<MonoBehaviour> components = new();

        public MonoBehaviour AddComponent(Type componentType)
        {
            // Unlike Unity, which calls Awake when a component is added, this stub calls nothing.
            var component = (MonoBehaviour)Activator.CreateInstance(componentType);
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            return (T)AddComponent(typeof(T));
        }

        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                component.GetType().GetMethod(methodName, Instance | Public | NonPublic, Type.EmptyTypes)?.Invoke(component, null);
            }
        }
    }

    public struct Vector3
    {
    }

    public class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent)
        {
        }
    }

    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Slider : MonoBehaviour
    {
        public float value;
    }
}
