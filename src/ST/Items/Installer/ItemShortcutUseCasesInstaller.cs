using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Zenject;
using ST.Items.Domain.UseCase;
using Action = System.Action;

namespace ST.Items.Installer;

#nullable enable

/// <summary>
/// Zenject runs this installer when a scene context lists it.
/// </summary>
public class ItemShortcutUseCasesInstaller : MonoInstaller
{
}
