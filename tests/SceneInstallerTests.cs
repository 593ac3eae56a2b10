/*
 * Builds a Zenject SceneContext from hand-made installers, runs it, and checks what the resulting
 * container resolves. Each test first sets the installer's public fields to objects it creates. It
 * then asserts reference identity for single bindings, or contents and order for list bindings.
 * The last test checks that three installers leave types bound elsewhere unresolvable.
 */
using System;
using System.Collections.Generic;
using ST.Items.Database;
using ST.Items.Domain;
using ST.Items.Installer;
using ST.Items.Presenter;
using ST.Items.Presenter.VIewInterface;
using ST.Items.Service;
using ST.Items.View;
using UnityEngine;
using Xunit;
using Zenject;

namespace ST.Items.Installer.Tests;

/// <summary>
/// The hand-written installers, run through a SceneContext as the scene runs them.
/// </summary>
public class SceneInstallerTests
{
    /// <summary>
    /// Every test reaches Zenject only through this helper, and each call builds a fresh context,
    /// so no bindings carry over between tests.
    /// </summary>
    private static DiContainer Run(params MonoInstaller[] installers)
    {
        var scene = new SceneContext();
        // The installers are added before Run because the tests expect the bindings to exist in
        // the container once Run returns.
        scene.Installers.AddRange(installers);
        scene.Run();
        return scene.Container;
    }

    [Fact]
    public void DisplayItemShortcutInstallerBindsEachViewListInGameObjectOrderWithNullForABareObject()
    {
        var withView = new GameObject();
        var view = withView.AddComponent<ScrollShortcutView>();
        // The second GameObject has no view component, so its slot is expected to be null. With
        // viewGameObjects {withView, bare}, each list should resolve to {view, null}.
        var container = Run(new DisplayItemShortcutInstaller { viewGameObjects = new List<GameObject> { withView, new GameObject() } });

        // One ScrollShortcutView instance is expected in all three lists, so that component
        // implements all three interfaces.
        Assert.Equal(new IItemTransmitView[] { view, null }, container.Resolve<List<IItemTransmitView>>());
        Assert.Equal(new IMenuItemShortcutView[] { view, null }, container.Resolve<List<IMenuItemShortcutView>>());
        Assert.Equal(new IStinkView[] { view, null }, container.Resolve<List<IStinkView>>());
    }

    [Fact]
    public void ItemDescriptionInstallerBindsOneServiceAndTheScenesView()
    {
        var view = new ItemDescriptionView();
        var container = Run(new ItemDescriptionInstaller { itemDescriptionView = view });

        // Resolving twice and comparing references checks for a single shared instance. A
        // per-resolve binding would return two objects and fail the assertion.
        Assert.Same(container.Resolve<ItemDescriptionService>(), container.Resolve<ItemDescriptionService>());
        Assert.Same(view, container.Resolve<ItemDescriptionView>());
    }

    [Fact]
    public void ItemDropInstallerBindsTheScenesDatabaseAndOneInstanceOfEachSingle()
    {
        var database = new DropItemDatabase();
        var container = Run(new ItemDropInstaller { dropItemDatabase = database, count = 2 });

        Assert.Same(database, container.Resolve<DropItemDatabase>());
        Assert.Same(container.Resolve<ItemService>(), container.Resolve<ItemService>());
        Assert.Same(container.Resolve<ItemDropManager>(), container.Resolve<ItemDropManager>());
        Assert.Same(container.Resolve<ItemDropPresenter>(), container.Resolve<ItemDropPresenter>());
    }

    [Fact]
    public void ItemShortcutViewInstallerBindsItsFourViews()
    {
        // The asserts read the fields back from this installer, so they compare against the very
        // instances assigned here.
        var installer = new ItemShortcutViewInstaller
        {
            shortcutView = new ScrollShortcutView(), refreshShortcutView = new RefreshShortcutView(),
            consumeItemView = new ConsumeItemView(), failedScrollShortcutView = new FailedScrollShortcutView(),
        };
        var container = Run(installer);

        Assert.Same(installer.shortcutView, container.Resolve<ScrollShortcutView>());
        Assert.Same(installer.refreshShortcutView, container.Resolve<RefreshShortcutView>());
        Assert.Same(installer.consumeItemView, container.Resolve<ConsumeItemView>());
        Assert.Same(installer.failedScrollShortcutView, container.Resolve<FailedScrollShortcutView>());
    }

    [Fact]
    public void TheThreeInstallersThatBindNothingLeaveTheContainerEmpty()
    {
        var container = Run(new ItemAbnormalityInstaller(), new ItemCategoryInstaller(), new ItemShortcutUseCasesInstaller());

        // An unbound type is expected to throw InvalidOperationException, and the message should
        // name that type.
        var error = Assert.Throws<InvalidOperationException>(() => container.Resolve<ItemDescriptionService>());
        Assert.Contains(nameof(ItemDescriptionService), error.Message);
        Assert.Throws<InvalidOperationException>(() => container.Resolve<List<IItemTransmitView>>());
        Assert.Throws<InvalidOperationException>(() => container.Resolve<ScrollShortcutView>());
    }
}
