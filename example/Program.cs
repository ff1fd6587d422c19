/*
 * Builds the container from the editor's and plug-in's assemblies, then follows one switch from
 * catalog info through factory to skin suite, printing each result.
 */
#:project ../src/SwitchControl.csproj
// Does the editor's part: registers the plug-in, lists, creates and skins a switch.
using Autofac;
using Common;
using Common._3dpControl;
using UICommon._3dpControl;

DependencyInjection.Register(typeof(IControl).Assembly, typeof(SwitchControl.SwitchControl).Assembly);
var container = DependencyInjection.Container;
var info = container.ResolveKeyed<IControlInfo>("SwitchControlInfo");
Console.WriteLine($"{info.ControlName} {info.Type} {info.Tooltip} {info.Thumbnail} {info.ThumbnailTexture.name}");
// The info's Type string keys the factory; Create returns IControl, hence the cast.
var control = (SwitchControl.SwitchControl)container.ResolveKeyed<IControlFactory>(info.Type).Create();
// Skin suites are keyed by the control's runtime type.
container.ResolveKeyed<SkinSuiteBase>(control.GetType()).Apply(control.gameObject);
var toggle = control.UnityToggle;
Console.WriteLine($"off {toggle.BackgroundImageControl.ImageSource.Asset}, on {toggle.CheckmarkImageControl.ImageSource.Asset}, label internal {toggle.Label.IsInternalControl}");
