/*
 * Binds four view objects into the Zenject container as instances, so other classes can receive
 * them by injection; each property must be set before InstallBindings runs.
 */
using Zenject;
using ItemShortcutView = ST.Items.View.ScrollShortcutView;
using RefreshShortcutView = ST.Items.View.RefreshShortcutView;
using ConsumeItemView = ST.Items.View.ConsumeItemView;
using FailedScrollShortcutView = ST.Items.View.FailedScrollShortcutView;

namespace ST.Items.Installer;

#nullable enable

public class ItemShortcutViewInstaller : MonoInstaller
{
    public ItemShortcutView? shortcutView { get; set; }
    public RefreshShortcutView? refreshShortcutView { get; set; }
    public ConsumeItemView? consumeItemView { get; set; }
    public FailedScrollShortcutView? failedScrollShortcutView { get; set; }

    public override void InstallBindings()
    {
        // Each binding is keyed by the property's declared view type.
        Container.BindInstance(shortcutView);
        Container.BindInstance(refreshShortcutView);
        Container.BindInstance(consumeItemView);
        Container.BindInstance(failedScrollShortcutView);
    }
}
