// Stand-in for the UI editor's types that the plug-in is built against, its UnityToggle control included.
using System;
using System.Linq;
using System.Reflection;
using Autofac;
using Common._3dpControl;
using NAssetsDatabase;
using UICommon._3dpControl;
using UnityEngine;

namespace Autofac
{
    public class RegisterAttribute : Attribute
    {
        public Type Service;
        public object Key;

        public RegisterAttribute(Type service, object key)
        {
            Service = service;
            Key = key;
        }
    }
}

namespace Common
{
    public interface IControlInfo
    {
        string Type { get; }
        string Thumbnail { get; }
        Texture2D ThumbnailTexture { get; }
        string Tooltip { get; }
        string ControlName { get; }
    }

    public class ControlCatalogAttribute : Attribute
    {
        public enum CatalogType { Toggle }
        public enum ControlType { Normal }
        public CatalogType Type;
        public ControlType controlType;
    }

    public static class ResourceLoader
    {
        public static Texture2D GetThumbnail(string name) => new Texture2D { name = name };
    }
}

namespace Common._3dpControl
{
    public interface IControl { }

    public interface IControlFactory
    {
        IControl Create();
        IControl Mount(GameObject controlTemplate);
    }

    public class Control : Component, IControl
    {
        public bool IsInternalControl;

        protected virtual void OnAwake() { }

        internal void Initialize() => OnAwake();
    }

    public static class DependencyInjection
    {
        public static IContainer Container;

        public static void Register(params Assembly[] assemblies)
        {
            var builder = new ContainerBuilder();
            foreach (var type in assemblies.SelectMany(assembly => assembly.GetTypes()))
            {
                foreach (var register in type.GetCustomAttributes<RegisterAttribute>())
                {
                    builder.RegisterType(type).Keyed(register.Key, register.Service);
                }
            }
            Container = builder.Build();
        }
    }
}

namespace UICommon.Serialize
{
    public class DefaultValueClassAttribute : Attribute { }
}

namespace UICommon._3dpControl
{
    public static class ControlExtensions
    {
        public static T AddComponentAndInitialize<T>(this GameObject gameObject) where T : Control, new()
        {
            var control = gameObject.AddComponent<T>();
            control.Initialize();
            return control;
        }
    }

    public abstract class SkinSuiteBase
    {
        public virtual string DefaultIdentifier { get; set; }

        public void Apply(GameObject target) => OnApply(target);

        protected virtual void OnApply(GameObject target) { }

        protected void RegisterAsSkin(GameObject target, SkinSuiteBase suite) => suite.Apply(target);

        protected void RegisterAsSkin(Control control, string property, object asset) =>
            control.GetType().GetProperty(property).SetValue(control, asset);
    }
}

namespace UICommon._3dpControl.ControlTransition
{
    public class SelectableSkinSuite : SkinSuiteBase
    {
        public string Highlight, Pressed, Disable;

        public SelectableSkinSuite(object selectable) { }
    }
}

namespace NAssetsDatabase
{
    public enum Category { Pack }

    public class AssetSprite
    {
        public Category Category;
        public string PackIdentifier, Asset;
    }
}

namespace Tomato.Exceptions
{
    public class NotFoundComponentException : Exception
    {
        public NotFoundComponentException(string message) : base(message) { }
    }
}

namespace UnityToggle
{
    public class ImageControl : Control
    {
        public AssetSprite ImageSource { get; set; }
    }

    public class UnityToggle : Control
    {
        public Control Label;
        public ImageControl BackgroundImageControl, CheckmarkImageControl;
        public object ControlSelectable;
    }

    [Register(typeof(IControlFactory), "UnityToggle")]
    public class UnityToggleFactory : IControlFactory
    {
        public IControl Create() => throw new NotSupportedException();

        public IControl Mount(GameObject controlTemplate)
        {
            var toggle = controlTemplate.AddComponentAndInitialize<UnityToggle>();
            var background = controlTemplate.transform.Find("Background");
            toggle.BackgroundImageControl = background.gameObject.AddComponentAndInitialize<ImageControl>();
            toggle.CheckmarkImageControl = background.Find("Checkmark").gameObject.AddComponentAndInitialize<ImageControl>();
            toggle.Label = controlTemplate.transform.Find("Label").gameObject.AddComponentAndInitialize<Control>();
            return toggle;
        }
    }
}
