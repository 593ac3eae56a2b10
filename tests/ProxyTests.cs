/*
 * Checks the installer proxies against the IL2CPP runtime in Il2CppInterop.Runtime. Each check
 * plants a native method body with GameSide.SetBody, drives a proxy, and asserts what that body
 * received or returned. Method<T> resolves a native method by class and token, so a body set
 * through it is the one the proxy's call runs. The bodies set on a proxy's own token are put back
 * to null right after the call, because the body table is static and every test shares it. Field
 * checks write through a proxy property, read it back and compare pointers.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using MELRERO.Items.Installer;
using ST.Items.ApplicationBusinessRules.Interactor;
using ST.Items.Database;
using ST.Items.Domain;
using ST.Items.FrameworksAndDrivers.Database;
using ST.Items.View;
using UnityEngine;
using Xunit;
using Zenject;

namespace ST.Items.Installer.Tests;

/// <summary>
/// The native installer proxies, with the test playing the game's native side. The stand-in runtime
/// is process-wide, so these tests stay in one class: xunit runs them one at a time.
/// </summary>
public unsafe class ProxyTests
{
    /// <summary>
    /// Gives a distinct native object whenever a test needs only a pointer to wrap. The "Native"
    /// class is made on its first use and reused after that.
    /// </summary>
    private static IntPtr NewObject() => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Tests.dll", "", "Native"));

    /// <summary>
    /// The same class and token always give the same handle, so SetBody on it and the proxy's own
    /// call meet on one method.
    /// </summary>
    private static IntPtr Method<T>(int token) => IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token);

    private static void ConstructorRunsOnTheNewObject<T>(int ctorToken) where T : Il2CppObjectBase, new()
    {
        var ranOn = IntPtr.Zero;
        // The assignment is also the body's return value, which satisfies NativeMethodBody's
        // IntPtr result.
        GameSide.SetBody(Method<T>(ctorToken), (obj, args) => ranOn = obj);
        var proxy = new T();
        // The body is cleared before any assert, so a failing assert cannot leave it in place for
        // the next check.
        GameSide.SetBody(Method<T>(ctorToken), null);

        Assert.Equal(proxy.Pointer, ranOn);
        // The first word of a native object is its class handle, so this checks that the proxy
        // allocated an object of its own native class.
        Assert.Equal(Il2CppClassPointerStore<T>.NativeClassPtr, *(IntPtr*)proxy.Pointer);
        // Every outer proxy's class is the game's class of that name in this one assembly.
        if (!typeof(T).IsNested)
            Assert.Equal(IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", typeof(T).Namespace ?? "", typeof(T).Name), *(IntPtr*)proxy.Pointer);
    }

    [Fact]
    public void ANewProxyRunsTheNativeConstructorOnItsNewObject()
    {
        // Each line pairs a proxy with its constructor token. If a token is wrong, no body runs,
        // ranOn stays zero, and the first assert fails.
        ConstructorRunsOnTheNewObject<AddItemViewInstaller>(100663298);
        ConstructorRunsOnTheNewObject<SubscribeItemShortcutInstaller>(100663350);
        ConstructorRunsOnTheNewObject<AddItemUseCaseInstaller>(100663300);
        ConstructorRunsOnTheNewObject<CombatFlowSignalInstaller>(100663302);
        ConstructorRunsOnTheNewObject<ConsumeItemRepositoryInstaller>(100663304);
        ConstructorRunsOnTheNewObject<DisplayItemBagInstaller>(100663306);
        ConstructorRunsOnTheNewObject<ItemManagementInstaller>(100663326);
        ConstructorRunsOnTheNewObject<ItemManagementInstaller.__c__DisplayClass6_0>(100663327);
        ConstructorRunsOnTheNewObject<ItemManagementInstaller.__c>(100663330);
        ConstructorRunsOnTheNewObject<KeyPickUpItemInstaller>(100663342);
        ConstructorRunsOnTheNewObject<PickUpItemInstaller>(100663344);
        ConstructorRunsOnTheNewObject<PickUpItemInstaller.__c>(100663346);
    }

    /// <summary>
    /// A read gives a new wrapper on the pointer that was written.
    /// </summary>
    private static void ReadsBack(Il2CppObjectBase written, Il2CppObjectBase read)
    {
        // A read must build a new wrapper rather than hand back the one that was written.
        Assert.NotSame(written, read);
        // IsType wants the exact type, so a read that gave a base wrapper fails here.
        Assert.IsType(written.GetType(), read);
        Assert.Equal(written.Pointer, read.Pointer);
    }

    [Fact]
    public void ReferenceFieldsRoundTripAsNewWrappersAndZeroReadsAsNull()
    {
        var addItemView = new AddItemViewInstaller();
        // il2cpp_object_new zeroes every field slot, so an unwritten reference field reads as
        // null.
        Assert.Null(addItemView.getItemView);
        var getItemView = new GetItemView(NewObject());
        addItemView.getItemView = getItemView;
        ReadsBack(getItemView, addItemView.getItemView);

        var subscribe = new SubscribeItemShortcutInstaller();
        // GameObject and Transform use their parameterless constructors, which allocate their own
        // native object. The MELRERO view has only a pointer constructor, and its full name is
        // needed because the imported ST.Items.View has a different ItemDescriptionView.
        var (prefab, root, description) = (new GameObject(), new Transform(), new MELRERO.Items.View.ItemDescriptionView(NewObject()));
        (subscribe.uiPrefab, subscribe.root, subscribe.itemDescriptionView) = (prefab, root, description);
        ReadsBack(prefab, subscribe.uiPrefab);
        ReadsBack(root, subscribe.root);
        ReadsBack(description, subscribe.itemDescriptionView);
        // Writing null stores zero, which must read back as null, not as a wrapper of pointer
        // zero.
        subscribe.root = null;
        Assert.Null(subscribe.root);

        var bag = new DisplayItemBagInstaller();
        var (rootTransform, itemUIPrefab) = (new Transform(), new GameObject());
        (bag.rootTransform, bag.itemUIPrefab) = (rootTransform, itemUIPrefab);
        ReadsBack(rootTransform, bag.rootTransform);
        ReadsBack(itemUIPrefab, bag.itemUIPrefab);

        var management = new ItemManagementInstaller();
        var (handmade, entity) = (new RawItemData(NewObject()), new RawItemData(NewObject()));
        // The list fields carry only a pointer, so plain native objects serve as lists here.
        var (bagData, shortcutData) = (new Il2CppSystem.Collections.Generic.List<RawItemData>(NewObject()), new Il2CppSystem.Collections.Generic.List<RawItemData>(NewObject()));
        (management.handmadeHealPotion, management.healPotionEntity, management.itemBagData, management.shortcutData) = (handmade, entity, bagData, shortcutData);
        ReadsBack(handmade, management.handmadeHealPotion);
        ReadsBack(entity, management.healPotionEntity);
        ReadsBack(bagData, management.itemBagData);
        ReadsBack(shortcutData, management.shortcutData);

        var displayClass = new ItemManagementInstaller.__c__DisplayClass6_0();
        var shortcut = new IItemList(NewObject());
        displayClass.shortcut = shortcut;
        ReadsBack(shortcut, displayClass.shortcut);

        var keyPickUp = new KeyPickUpItemInstaller();
        var rawItemData = new RawItemData(NewObject());
        keyPickUp.rawItemData = rawItemData;
        ReadsBack(rawItemData, keyPickUp.rawItemData);
        keyPickUp.rawItemData = null;
        Assert.Null(keyPickUp.rawItemData);

        var pickUp = new PickUpItemInstaller();
        var items = new Il2CppSystem.Collections.Generic.List<PickUpItem>(NewObject());
        pickUp._items = items;
        ReadsBack(items, pickUp._items);
    }

    [Fact]
    public void IntBoolAndStringFieldsRoundTrip()
    {
        var management = new ItemManagementInstaller();
        management._itemShortcutLength = 6;
        Assert.Equal(6, management._itemShortcutLength);

        var keyPickUp = new KeyPickUpItemInstaller();
        (keyPickUp.count, keyPickUp.guid) = (3, "key-0001");
        Assert.Equal((3, "key-0001"), (keyPickUp.count, keyPickUp.guid));
        // A null string must survive the round trip as null, not as an empty string.
        keyPickUp.guid = null;
        Assert.Null(keyPickUp.guid);

        var pickUp = new PickUpItemInstaller();
        (pickUp._sceneItemId, pickUp.isKeyItem) = ("scene-item-7", true);
        Assert.Equal(("scene-item-7", true), (pickUp._sceneItemId, pickUp.isKeyItem));
        // This is the address of the raw byte behind isKeyItem: the object pointer plus the offset
        // the runtime gives that field on the proxy's class.
        var flag = (byte*)pickUp.Pointer + IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr, "isKeyItem"));
        // true is stored as the byte 1, and false as 0.
        Assert.Equal(1, *flag);
        pickUp.isKeyItem = false;
        Assert.Equal(0, *flag);
        Assert.False(pickUp.isKeyItem);
        *flag = 2;
        // Any nonzero byte reads as true: a 2 written straight into memory gives true.
        Assert.True(pickUp.isKeyItem);
    }

    [Fact]
    public void NestedClassStaticFieldsRoundTrip()
    {
        // The static fields store only pointers, so each __c and Func wraps a plain native object.
        var managementSingleton = new ItemManagementInstaller.__c(NewObject());
        var makeTuple = new Il2CppSystem.Func<RawItemData, int, Il2CppSystem.ValueTuple<RawItemData, int>>(NewObject());
        (ItemManagementInstaller.__c.__9, ItemManagementInstaller.__c.__9__6_0) = (managementSingleton, makeTuple);
        var pickUpSingleton = new PickUpItemInstaller.__c(NewObject());
        var makeFallingItem = new Il2CppSystem.Func<PickUpItem, PickUpItemInputData.FallingItem>(NewObject());
        (PickUpItemInstaller.__c.__9, PickUpItemInstaller.__c.__9__3_0) = (pickUpSingleton, makeFallingItem);

        ReadsBack(managementSingleton, ItemManagementInstaller.__c.__9);
        ReadsBack(makeTuple, ItemManagementInstaller.__c.__9__6_0);
        ReadsBack(pickUpSingleton, PickUpItemInstaller.__c.__9);
        ReadsBack(makeFallingItem, PickUpItemInstaller.__c.__9__3_0);
        // A null static must read back as null, just as a null instance field does.
        PickUpItemInstaller.__c.__9 = null;
        Assert.Null(PickUpItemInstaller.__c.__9);
    }

    /// <summary>
    /// Makes a native subclass of T's class with its own override. Calling InstallBindings on a
    /// wrapper of that subclass's object must dispatch virtually, so only the override runs.
    /// </summary>
    private static void InstallBindingsReachesTheSubclassOverride<T>(int token, Func<IntPtr, T> wrap) where T : MonoInstaller
    {
        var calls = new List<string>();
        // The subclass's parent is T's class, so the virtual lookup starts at the subclass and
        // finds the override there.
        var subclass = GameSide.MakeSubclass(Il2CppClassPointerStore<T>.NativeClassPtr);
        GameSide.SetBody(Method<T>(token), (obj, args) => { calls.Add("base"); return IntPtr.Zero; });
        GameSide.Override(subclass, Method<T>(token), (obj, args) => { calls.Add($"override on {obj}"); return IntPtr.Zero; });
        // The pointer constructor wraps the object without running any native constructor.
        var installer = wrap(IL2CPP.il2cpp_object_new(subclass));
        installer.InstallBindings();
        GameSide.SetBody(Method<T>(token), null);

        // A "base" entry would mean the proxy called its own method handle directly and skipped
        // the virtual lookup.
        Assert.Equal(new[] { $"override on {installer.Pointer}" }, calls);
    }

    [Fact]
    public void InstallBindingsReachesANativeSubclassOverride()
    {
        InstallBindingsReachesTheSubclassOverride(100663297, p => new AddItemViewInstaller(p));
        InstallBindingsReachesTheSubclassOverride(100663348, p => new SubscribeItemShortcutInstaller(p));
        InstallBindingsReachesTheSubclassOverride(100663299, p => new AddItemUseCaseInstaller(p));
        InstallBindingsReachesTheSubclassOverride(100663301, p => new CombatFlowSignalInstaller(p));
        InstallBindingsReachesTheSubclassOverride(100663303, p => new ConsumeItemRepositoryInstaller(p));
        InstallBindingsReachesTheSubclassOverride(100663305, p => new DisplayItemBagInstaller(p));
        InstallBindingsReachesTheSubclassOverride(100663323, p => new ItemManagementInstaller(p));
        InstallBindingsReachesTheSubclassOverride(100663340, p => new KeyPickUpItemInstaller(p));
        InstallBindingsReachesTheSubclassOverride(100663343, p => new PickUpItemInstaller(p));
    }

    /// <summary>
    /// Calls a method directly on an object of a native subclass that overrides it: the method itself
    /// runs, on that object, with the argument it hands on.
    /// </summary>
    private static void DirectCallReachesItsOwnMethod<T>(int token, Func<IntPtr, T> wrap, Action<T> call, IntPtr argument = default)
    {
        var received = new List<(IntPtr, IntPtr)>();
        var subclass = GameSide.MakeSubclass(Il2CppClassPointerStore<T>.NativeClassPtr);
        GameSide.SetBody(Method<T>(token), (obj, args) =>
        {
            // A call with no arguments passes a null array, which is recorded as zero. That
            // matches the default argument.
            received.Add((obj, args == null ? IntPtr.Zero : (IntPtr)args[0]));
            return IntPtr.Zero;
        });
        // The override throws, so if the proxy dispatched virtually, the call would come back as
        // Il2CppException and the check would fail.
        GameSide.Override(subclass, Method<T>(token), (obj, args) => throw new InvalidOperationException("the override ran"));
        var native = IL2CPP.il2cpp_object_new(subclass);
        call(wrap(native));
        GameSide.SetBody(Method<T>(token), null);

        Assert.Equal(new[] { (native, argument) }, received);
    }

    [Fact]
    public void DirectCallsReachTheirOwnMethodAndNotAnOverride()
    {
        var container = new DiContainer();
        // DiContainer is an Il2CppSystem.Object with its own native object, so its pointer is the
        // argument the method must receive.
        DirectCallReachesItsOwnMethod(100663349, p => new SubscribeItemShortcutInstaller(p), x => x.InstallDisplayItemDescriptionController(container), container.Pointer);
        DirectCallReachesItsOwnMethod(100663324, p => new ItemManagementInstaller(p), x => x.UpdateItemShortcut());
        DirectCallReachesItsOwnMethod(100663325, p => new ItemManagementInstaller(p), x => x.UpdateItemBag());
        DirectCallReachesItsOwnMethod(100663341, p => new KeyPickUpItemInstaller(p), x => x.Reset());
    }

    [Fact]
    public void ANativeExceptionComesBackAsIl2CppExceptionWithItsMessage()
    {
        var installer = new KeyPickUpItemInstaller();
        GameSide.SetBody(Method<KeyPickUpItemInstaller>(100663341), (obj, args) => throw new InvalidOperationException("no key item to reset"));
        // Record.Exception catches the throw, so the body is still cleared on the next line.
        var error = Record.Exception(installer.Reset);
        GameSide.SetBody(Method<KeyPickUpItemInstaller>(100663341), null);

        // The message travels out through a native exception's _message field and back into the
        // Il2CppException.
        Assert.Equal("no key item to reset", Assert.IsType<Il2CppException>(error).Message);
    }

    [Fact]
    public void UpdateItemShortcutLambdaHandsNativeCodeTheTuplesUnboxedData()
    {
        var item = new RawItemData(NewObject());
        // Box writes (item.Pointer, 4) right after the object's 16-byte header.
        var boxed = GameSide.Box(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "ValueTuple`2"), (item.Pointer, 4));
        var displayClass = new ItemManagementInstaller.__c__DisplayClass6_0();
        var received = new List<(IntPtr, IntPtr, (IntPtr, int))>();
        GameSide.SetBody(Method<ItemManagementInstaller.__c__DisplayClass6_0>(100663328), (obj, args) =>
        {
            received.Add((obj, (IntPtr)args[0], *((IntPtr, int)*)args[0]));
            return IntPtr.Zero;
        });
        displayClass._UpdateItemShortcut_b__1(new Il2CppSystem.ValueTuple<RawItemData, int>(boxed));
        GameSide.SetBody(Method<ItemManagementInstaller.__c__DisplayClass6_0>(100663328), null);

        // The body must get the unboxed address, the box plus 16, and not the box itself. Reading
        // that address gives back (item.Pointer, 4).
        Assert.Equal(new[] { (displayClass.Pointer, IL2CPP.il2cpp_object_unbox(boxed), (item.Pointer, 4)) }, received);
    }

    [Fact]
    public void InstallBindingsLambdaPassesItsPickUpItemAndReturnsTheUnboxedResult()
    {
        var item = new PickUpItem(NewObject());
        var lambdas = new PickUpItemInstaller.__c();
        var received = new List<(IntPtr, IntPtr)>();
        GameSide.SetBody(Method<PickUpItemInstaller.__c>(100663347), (obj, args) =>
        {
            received.Add((obj, (IntPtr)args[0]));
            // The body returns a boxed FallingItem, which the proxy must unbox into the managed
            // struct.
            return GameSide.Box(IL2CPP.GetIl2CppClass("Tests.dll", "", "FallingItem"), new PickUpItemInputData.FallingItem());
        });
        var fallingItem = lambdas._InstallBindings_b__3_0(item);
        GameSide.SetBody(Method<PickUpItemInstaller.__c>(100663347), null);

        Assert.Equal(new[] { (lambdas.Pointer, item.Pointer) }, received);
        // FallingItem has no fields, so default is the only value to compare against.
        Assert.Equal(default, fallingItem);
    }
}
