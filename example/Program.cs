// The start. It plays the host and no more: Unity's scene (GameObjects, components, the inspector
// fields), a SceneContext that runs the seven hand-written installers, and the game's native side of
// the proxies, whose method bodies print what they receive.
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using MELRERO.Items.Installer;
using ST.Items.ApplicationBusinessRules.Interactor;
using ST.Items.Database;
using ST.Items.Domain;
using ST.Items.FrameworksAndDrivers.Database;
using ST.Items.Installer;
using ST.Items.Presenter;
using ST.Items.Presenter.VIewInterface;
using ST.Items.Service;
using ST.Items.View;
using UnityEngine;
using Zenject;

// The pointer read of the tuple's data below needs an unsafe context, so the whole program runs
// inside this block.
unsafe
{
    Console.WriteLine("== The scene's installers, resolved from its container ==");
    // The first GameObject carries a ScrollShortcutView, which implements all three view
    // interfaces. The second stays bare, so a GetComponent on it finds nothing and gives null.
    var shortcut = new GameObject();
    shortcut.AddComponent<ScrollShortcutView>();
    var bareShortcut = new GameObject();
    var descriptionView = new ItemDescriptionView();
    var database = new DropItemDatabase();
    var views = new ItemShortcutViewInstaller
    {
        shortcutView = new ScrollShortcutView(), refreshShortcutView = new RefreshShortcutView(),
        consumeItemView = new ConsumeItemView(), failedScrollShortcutView = new FailedScrollShortcutView(),
    };
    var scene = new SceneContext();
    // SceneContext.Run calls the installers in this list order. The Skip(4) below counts on the
    // three that bind nothing staying at positions 4 to 6.
    scene.Installers.AddRange(new MonoInstaller[]
    {
        new DisplayItemShortcutInstaller { viewGameObjects = new List<GameObject> { shortcut, bareShortcut } },
        new ItemDescriptionInstaller { itemDescriptionView = descriptionView },
        new ItemDropInstaller { dropItemDatabase = database, count = 3 },
        views, new ItemAbnormalityInstaller(), new ItemCategoryInstaller(), new ItemShortcutUseCasesInstaller(),
    });
    scene.Run();
    var container = scene.Container;
    // Null entries, such as the bare GameObject's missing view, print as "null" instead of
    // throwing.
    string Names<T>(List<T> list) => string.Join(", ", list.Select(x => x?.GetType().Name ?? "null"));
    // Resolve throws InvalidOperationException for any type that no installer bound, because the
    // container has no fallback.
    Console.WriteLine($"DisplayItemShortcutInstaller: IItemTransmitView [{Names(container.Resolve<List<IItemTransmitView>>())}], " +
        $"IMenuItemShortcutView [{Names(container.Resolve<List<IMenuItemShortcutView>>())}], IStinkView [{Names(container.Resolve<List<IStinkView>>())}]");
    // == compares references. The first part is true only if both resolves hand back one instance,
    // and the second only if the container gives the very view that was assigned.
    Console.WriteLine($"ItemDescriptionInstaller: one ItemDescriptionService on two resolves: {container.Resolve<ItemDescriptionService>() == container.Resolve<ItemDescriptionService>()}, " +
        $"the scene's ItemDescriptionView: {container.Resolve<ItemDescriptionView>() == descriptionView}");
    Console.WriteLine($"ItemDropInstaller: the scene's DropItemDatabase: {container.Resolve<DropItemDatabase>() == database}, one each of " +
        string.Join(", ", new object[] { container.Resolve<ItemService>(), container.Resolve<ItemDropManager>(), container.Resolve<ItemDropPresenter>() }.Select(x => x.GetType().Name)));
    Console.WriteLine($"ItemShortcutViewInstaller: the scene's four views: {container.Resolve<ScrollShortcutView>() == views.shortcutView && container.Resolve<RefreshShortcutView>() == views.refreshShortcutView
        && container.Resolve<ConsumeItemView>() == views.consumeItemView && container.Resolve<FailedScrollShortcutView>() == views.failedScrollShortcutView}");
    Console.WriteLine($"Ran, binding nothing: {string.Join(", ", scene.Installers.Skip(4).Select(x => x.GetType().Name))}");

    Console.WriteLine();
    Console.WriteLine("== The native installers, through their proxies ==");
    // Builds a body that prints the object it runs on and, when an argument array is passed, its
    // first argument. Returning IntPtr.Zero gives the proxy no result and raises no exception.
    NativeMethodBody Print(string method) => (obj, args) =>
    {
        Console.WriteLine($"  native {method} on 0x{obj:x}" + (args == null ? "" : $" with 0x{(nint)args[0]:x}"));
        return IntPtr.Zero;
    };
    // The same class and token always give the same method handle. Il2CppClassPointerStore runs
    // T's static constructor before the class pointer is read.
    IntPtr Method<T>(int token) => IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token);
    T Make<T>(int ctorToken, int installBindingsToken) where T : MonoInstaller, new()
    {
        Console.WriteLine(typeof(T).Name);
        // Both bodies go in before new T(), because the proxy's constructor already calls the
        // native constructor. Set later, that call would find no body and print nothing.
        GameSide.SetBody(Method<T>(ctorToken), Print(".ctor"));
        GameSide.SetBody(Method<T>(installBindingsToken), Print("InstallBindings"));
        var installer = new T();
        installer.InstallBindings();
        return installer;
    }
    // Asking for the same name again gives the same class, so each object of a name shares one
    // class.
    IntPtr NativeClass(string name) => IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", name);
    IntPtr NativeObject(string name) => IL2CPP.il2cpp_object_new(NativeClass(name));
    void Field(string name, object written, object read) => Console.WriteLine($"  {name}: wrote {written}, read {read}");

    var addItemView = Make<AddItemViewInstaller>(100663298, 100663297);
    // Wraps a native GetItemView object. The field stores its pointer and the read builds a new
    // wrapper on it, so the two printed pointers match.
    var getItemView = new GetItemView(NativeObject("GetItemView"));
    addItemView.getItemView = getItemView;
    Field("getItemView", $"0x{getItemView.Pointer:x}", $"0x{addItemView.getItemView.Pointer:x}");
    var subscribe = Make<SubscribeItemShortcutInstaller>(100663350, 100663348);
    subscribe.uiPrefab = shortcut;
    Field("uiPrefab", $"the scene's GameObject 0x{shortcut.Pointer:x}", $"0x{subscribe.uiPrefab.Pointer:x}");
    // Methods other than the constructor and InstallBindings get their body here, after Make but
    // before their first call.
    GameSide.SetBody(Method<SubscribeItemShortcutInstaller>(100663349), Print("InstallDisplayItemDescriptionController"));
    Console.WriteLine($"  InstallDisplayItemDescriptionController(the scene's container 0x{container.Pointer:x}):");
    // The container has its own native object, and its pointer is what the body prints as the
    // argument.
    subscribe.InstallDisplayItemDescriptionController(container);
    Make<AddItemUseCaseInstaller>(100663300, 100663299);
    Make<CombatFlowSignalInstaller>(100663302, 100663301);
    Make<ConsumeItemRepositoryInstaller>(100663304, 100663303);
    var bag = Make<DisplayItemBagInstaller>(100663306, 100663305);
    bag.itemUIPrefab = bareShortcut;
    Field("itemUIPrefab", $"the scene's GameObject 0x{bareShortcut.Pointer:x}", $"0x{bag.itemUIPrefab.Pointer:x}");
    var management = Make<ItemManagementInstaller>(100663326, 100663323);
    management._itemShortcutLength = 8;
    Field("_itemShortcutLength", 8, management._itemShortcutLength);
    GameSide.SetBody(Method<ItemManagementInstaller>(100663324), Print("UpdateItemShortcut"));
    GameSide.SetBody(Method<ItemManagementInstaller>(100663325), Print("UpdateItemBag"));
    management.UpdateItemShortcut();
    management.UpdateItemBag();
    var keyPickUp = Make<KeyPickUpItemInstaller>(100663342, 100663340);
    keyPickUp.guid = "key-0001";
    Field("guid", "key-0001", keyPickUp.guid);
    GameSide.SetBody(Method<KeyPickUpItemInstaller>(100663341), Print("Reset"));
    keyPickUp.Reset();
    var pickUp = Make<PickUpItemInstaller>(100663344, 100663343);
    pickUp.isKeyItem = true;
    Field("isKeyItem", true, pickUp.isKeyItem);

    Console.WriteLine("ItemManagementInstaller.__c__DisplayClass6_0._UpdateItemShortcut_b__1");
    var item = NativeObject("RawItemData");
    // Writes (item, 2) right after the 16-byte header of a new object. The proxy hands the body a
    // pointer to those bytes, not to the box.
    var tuple = GameSide.Box(NativeClass("ValueTuple`2"), (item, 2));
    GameSide.SetBody(Method<ItemManagementInstaller.__c__DisplayClass6_0>(100663328), (obj, args) =>
    {
        // Reads the pair straight from that pointer: first the item's pointer, then the int 2.
        var (data, count) = *((IntPtr, int)*)args[0];
        Console.WriteLine($"  native _UpdateItemShortcut_b__1 got the tuple (0x{data:x}, {count}) for (RawItemData 0x{item:x}, 2)");
        return IntPtr.Zero;
    });
    // No body is set for the display class's constructor, so its native constructor call does
    // nothing here.
    new ItemManagementInstaller.__c__DisplayClass6_0()._UpdateItemShortcut_b__1(new Il2CppSystem.ValueTuple<RawItemData, int>(tuple));

    Console.WriteLine("PickUpItemInstaller.__c._InstallBindings_b__3_0");
    var pickUpItem = new PickUpItem(NativeObject("PickUpItem"));
    GameSide.SetBody(Method<PickUpItemInstaller.__c>(100663347), (obj, args) =>
    {
        Console.WriteLine($"  native _InstallBindings_b__3_0 got 0x{(nint)args[0]:x} for PickUpItem 0x{pickUpItem.Pointer:x}");
        // The returned box is unboxed by the proxy, so the printed type is the managed struct,
        // FallingItem.
        return GameSide.Box(NativeClass("FallingItem"), new PickUpItemInputData.FallingItem());
    });
    Console.WriteLine($"  returned a {new PickUpItemInstaller.__c()._InstallBindings_b__3_0(pickUpItem).GetType().Name}");

    Console.WriteLine("A native exception");
    // This replaces Reset's printing body. The runtime catches the throw and keeps the message in
    // a native exception, and the proxy rethrows it as Il2CppException with that message.
    GameSide.SetBody(Method<KeyPickUpItemInstaller>(100663341), (obj, args) => throw new InvalidOperationException("no key item to reset"));
    try
    {
        keyPickUp.Reset();
    }
    catch (Il2CppException e)
    {
        Console.WriteLine($"  Reset threw Il2CppException: {e.Message}");
    }

    // Prints each ItemGatewayType member with its int value.
    Console.WriteLine($"ItemGatewayType: {string.Join(", ", Enum.GetValues<ItemGatewayType>().Select(x => $"{x} = {(int)x}"))}");
}
