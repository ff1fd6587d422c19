/*
 * Builds switch controls by reusing the toggle factory. A template GameObject is first mounted as
 * a UnityToggle, then a SwitchControl component is added to the same object and pointed at that
 * toggle. Create builds a new template, and Mount accepts an existing one.
 */
using System;
using Autofac;
using Common._3dpControl;
using Tomato.Exceptions;
using UICommon._3dpControl;
using UnityEngine;

namespace SwitchControl
{
    [Register(typeof(IControlFactory), "SwitchControl")]
    public class SwitchControlFactory : IControlFactory
    {
        public IControl Create()
        {
            var creator = new OwnBuilt.UI.SwitchCreator();
            var template = creator.Create();
            return Mount(template);
        }

        public IControl Mount(GameObject controlTemplate)
        {
            if (controlTemplate == null) { throw new ArgumentNullException("controlTemplate"); }

            var factory = DependencyInjection.Container.ResolveKeyed<IControlFactory>("UnityToggle");
            if (factory == null) { throw new NotFoundComponentException("controlFactory"); }

            // The cast throws if the keyed factory returns some other control type.
            var unityToggle = (UnityToggle.UnityToggle)factory.Mount(controlTemplate);
            unityToggle.Label.IsInternalControl = true;

            var control = controlTemplate.AddComponentAndInitialize<SwitchControl>();
            control.UnityToggle = unityToggle;
            return control;
        }
    }
}
