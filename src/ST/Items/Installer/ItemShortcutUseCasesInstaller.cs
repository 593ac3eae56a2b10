/*
 * Declares a Zenject MonoInstaller with no members, so it adds no bindings.
 */
using Zenject;

namespace ST.Items.Installer;

#nullable enable

public class ItemShortcutUseCasesInstaller : MonoInstaller
{
}
