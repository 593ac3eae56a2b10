using System;

namespace ST.Items.Domain;

/// <summary>
/// Managed proxy of the game's native IItemList interface, which Il2CppInterop gives as a class.
/// </summary>
public class IItemList : Il2CppSystem.Object
{
    public IItemList(IntPtr pointer) : base(pointer)
    {
    }
}
