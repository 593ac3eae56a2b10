/*
 * Exposes a Zenject MonoInstaller that lives in the IL2CPP runtime to managed code by forwarding
 * each field access and method call to the native object this wrapper points at. The static
 * constructor resolves the native class once and caches field and method handles. Properties add a
 * cached field's offset to the object pointer to read or write that field. Methods pass a cached
 * method handle to il2cpp_runtime_invoke and rethrow any native exception as a managed one. Two
 * nested types do the same for helper classes of the native type: one carries a shortcut list and
 * a tuple-taking method, the other a static instance and a cached function.
 */
using Zenject;

namespace ST.Items.Installer;

public class ItemManagementInstaller : MonoInstaller
{
    /// <summary>
    /// Wraps an existing native object without allocating one or running its native constructor.
    /// The nested types' static getters reach their own pointer constructors in the same way to
    /// turn a raw field value into a wrapper.
    /// </summary>
    public ItemManagementInstaller(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Reference-typed field; the getter and setter below follow the same pattern as the other
    /// object fields in this class.
    /// </summary>
    public unsafe global::ST.Items.Database.RawItemData handmadeHealPotion
    {
        get
        {
            // The address is the object pointer plus the field's offset, fetched again on each
            // access. For example, an object at 0x1000 whose field offset is 0x18 gives a field
            // address of 0x1018.
            var fieldAddress = (nint)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_handmadeHealPotion));
            // The field holds a native object pointer, so this read yields the address of the
            // referenced object, not its data.
            var valuePtr = *(nint*)fieldAddress;
            // A zero pointer maps to null. Any other value gets a new wrapper on each read, so two
            // reads of an unchanged field still give two distinct wrapper objects.
            return valuePtr == 0 ? null : new global::ST.Items.Database.RawItemData(valuePtr);
        }
        set
        {
            // This pointer is needed twice, once as the owner for the barrier and once as the base
            // for the field address, so it is fetched only once.
            var objectPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A reference store goes through the GC write barrier so the IL2CPP collector learns
            // about the new reference. The value uses the conversion without NotNull, so assigning
            // null stores zero, and the getter then reports null.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_handmadeHealPotion)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same read and write pattern as handmadeHealPotion, applied to this field's own handle.
    /// </summary>
    public unsafe global::ST.Items.Database.RawItemData healPotionEntity
    {
        get
        {
            var fieldAddress = (nint)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_healPotionEntity));
            var valuePtr = *(nint*)fieldAddress;
            return valuePtr == 0 ? null : new global::ST.Items.Database.RawItemData(valuePtr);
        }
        set
        {
            var objectPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_healPotionEntity)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// A plain int field, so it needs no wrapper, no null mapping and no write barrier.
    /// </summary>
    public unsafe int _itemShortcutLength
    {
        get
        {
            var fieldAddress = (nint)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__itemShortcutLength));
            // Reads four bytes directly at the computed field address.
            return *(int*)fieldAddress;
        }
        // The setter writes the int in place with a raw store. A barrier is only needed for
        // reference fields, which is why this setter differs from the others.
        set
        {
            *(int*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__itemShortcutLength)) = value;
        }
    }

    /// <summary>
    /// The getter returns null for an unset native list. Otherwise it wraps the native list pointer
    /// in an Il2CppSystem List of RawItemData.
    /// </summary>
    public unsafe global::Il2CppSystem.Collections.Generic.List<global::ST.Items.Database.RawItemData> itemBagData
    {
        get
        {
            var fieldAddress = (nint)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_itemBagData));
            var valuePtr = *(nint*)fieldAddress;
            // As with the single-item fields, each read builds a fresh list wrapper over the
            // current pointer.
            return valuePtr == 0 ? null : new global::Il2CppSystem.Collections.Generic.List<global::ST.Items.Database.RawItemData>(valuePtr);
        }
        set
        {
            var objectPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_itemBagData)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same pattern as itemBagData, reading and writing the shortcutData field handle instead.
    /// </summary>
    public unsafe global::Il2CppSystem.Collections.Generic.List<global::ST.Items.Database.RawItemData> shortcutData
    {
        get
        {
            var fieldAddress = (nint)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_shortcutData));
            var valuePtr = *(nint*)fieldAddress;
            return valuePtr == 0 ? null : new global::Il2CppSystem.Collections.Generic.List<global::ST.Items.Database.RawItemData>(valuePtr);
        }
        set
        {
            var objectPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_shortcutData)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
#pragma warning disable CS1591
    /// <summary>
    /// InstallBindings overrides the Zenject entry point and delegates it entirely to the native
    /// implementation. It takes no arguments, so a null argument array is passed.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889783, XrefRangeEnd = 889805, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe void InstallBindings()
    {
        // The result is discarded. The call only checks that this wrapper resolves to a native
        // object before anything is invoked.
        global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint il2cppException;
        // The method is resolved through il2cpp_object_get_virtual_method against the object's
        // actual native class, so an override in a native subclass is the one that runs.
        // UpdateItemShortcut and UpdateItemBag instead invoke their cached handle directly.
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2cppException);
        // A zero exception pointer returns normally. A non-zero one is rethrown as a managed
        // exception, so native failures surface to the caller here.
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    /// <summary>
    /// Invokes the native UpdateItemShortcut on this object with no arguments, through the handle
    /// cached by the static constructor.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889805, XrefRangeEnd = 889841, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void UpdateItemShortcut()
    {
        global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint il2cppException;
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UpdateItemShortcut_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2cppException);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    /// <summary>
    /// Invokes the native UpdateItemBag the same way, with no arguments and no return value.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889841, XrefRangeEnd = 889865, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void UpdateItemBag()
    {
        global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint il2cppException;
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UpdateItemBag_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2cppException);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    /// <summary>
    /// Allocates a fresh native object of this class, hands it to the pointer constructor, then
    /// runs the native constructor on it. The order matters: the native constructor needs the
    /// allocated object as its target.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889865, XrefRangeEnd = 889866, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe ItemManagementInstaller() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr))
    {
        nint il2cppException;
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2cppException);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    /// <summary>
    /// Fills every handle that the properties and methods above depend on. The class pointer is set
    /// and the class initialised first, because each later lookup reads that pointer; moving a
    /// lookup ahead of them would pass an unset class.
    /// </summary>
    static ItemManagementInstaller()
    {
        // The class is found by assembly name, namespace and class name.
        global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "ST.Items.Installer", "ItemManagementInstaller");
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr);
        // Field handles are looked up by their native names. These strings must match the native
        // field names exactly for the offsets used in the properties to resolve.
        NativeFieldInfoPtr_handmadeHealPotion = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, "handmadeHealPotion");
        NativeFieldInfoPtr_healPotionEntity = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, "healPotionEntity");
        NativeFieldInfoPtr__itemShortcutLength = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, "_itemShortcutLength");
        NativeFieldInfoPtr_itemBagData = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, "itemBagData");
        NativeFieldInfoPtr_shortcutData = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, "shortcutData");
        // Methods are looked up by the token passed, not by name, so these values must match the
        // native class's methods.
        NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, 100663323);
        NativeMethodInfoPtr_UpdateItemShortcut_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, 100663324);
        NativeMethodInfoPtr_UpdateItemBag_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, 100663325);
        NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, 100663326);
    }

    /// <summary>
    /// Holds the handle for the native handmadeHealPotion field. Its offset is read from this
    /// handle on every property access.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_handmadeHealPotion;

    private static readonly nint NativeFieldInfoPtr_healPotionEntity;

    private static readonly nint NativeFieldInfoPtr__itemShortcutLength;

    private static readonly nint NativeFieldInfoPtr_itemBagData;

    private static readonly nint NativeFieldInfoPtr_shortcutData;

    /// <summary>
    /// Holds the handle used by InstallBindings to find the virtual slot, rather than as the method
    /// that is called directly.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

    private static readonly nint NativeMethodInfoPtr_UpdateItemShortcut_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_UpdateItemBag_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;


	/// <summary>
	/// Wraps a nested native class that holds a shortcut field of type IItemList and a method
	/// taking a RawItemData and int tuple.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.ObfuscatedName("ST.Items.Installer.ItemManagementInstaller/<>c__DisplayClass6_0")]
    public sealed class __c__DisplayClass6_0 : global::Il2CppSystem.Object
	{

		/// <summary>
		/// Holds the handle for the native shortcut field, used by the shortcut property for its
		/// offset.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_shortcut;
        /// <summary>
        /// Allocates a native instance of the nested class and runs its native constructor, in the
        /// same order as the outer parameterless constructor.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(1864)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe __c__DisplayClass6_0() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr))
		{ 
			nint ex; 
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out ex); 
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex); 
		}

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Holds the handle for the native method that takes a ValueTuple of RawItemData and int
		/// and returns nothing.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__UpdateItemShortcut_b__1_Internal_Void_ValueTuple_2_RawItemData_Int32_0;

        /// <summary>
        /// Passes one tuple argument to the native method and returns nothing.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889776, XrefRangeEnd = 889780, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void _UpdateItemShortcut_b__1(global::Il2CppSystem.ValueTuple<global::ST.Items.Database.RawItemData, int> s)
        {
            global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint ex; 
            // il2cpp_runtime_invoke takes an array of argument pointers, so a single stack slot is
            // enough for one argument. For a value type such as this tuple, the slot holds a
            // pointer to the unboxed tuple data rather than to the boxed object.
            nint* arguments = stackalloc nint[1];
            *arguments = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(s));
			// Invokes the method with this nested object as the target and the one-slot array as
			// the arguments, then rethrows any native exception.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__UpdateItemShortcut_b__1_Internal_Void_ValueTuple_2_RawItemData_Int32_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out ex); 
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex); 
		}

		/// <summary>
		/// Resolves the nested class through the outer class pointer, so it relies on the outer
		/// ItemManagementInstaller class pointer already being set.
		/// </summary>
		static __c__DisplayClass6_0()
		{
			global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, "<>c__DisplayClass6_0");
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr);
			NativeFieldInfoPtr_shortcut = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr, "shortcut");
			NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr, 100663327);
			NativeMethodInfoPtr__UpdateItemShortcut_b__1_Internal_Void_ValueTuple_2_RawItemData_Int32_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr, 100663328);
}

		/// <summary>
		/// Wraps an existing native instance without allocating or constructing a new one.
		/// </summary>
		public __c__DisplayClass6_0(System.IntPtr pointer) : base(pointer)
		{ 
		}

		public unsafe global::ST.Items.Domain.IItemList shortcut
		{
			get
			{
				var fieldAddress = (nint)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_shortcut));
				var valuePtr = *(nint*)fieldAddress;
				// The getter returns null for a zero pointer. Otherwise it wraps the pointer as an
				// IItemList.
				return valuePtr == 0 ? null : new global::ST.Items.Domain.IItemList(valuePtr);
			}
			set
			{
				var objectPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The write goes through the GC write barrier, since shortcut is a reference
				// field.
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_shortcut)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}


	/// <summary>
	/// Wraps a second nested class whose data sits in static fields. It is reached through static
	/// field handles instead of object offsets, so no instance pointer is needed.
	/// </summary>
	[global::System.Serializable]
	[global::Il2CppInterop.Common.Attributes.ObfuscatedName("ST.Items.Installer.ItemManagementInstaller/<>c")]
    public sealed class __c : global::Il2CppSystem.Object
	{
		/// <summary>
		/// Holds the handle for the static field "&lt;&gt;9", read and written by the __9 property.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___9;

		/// <summary>
		/// Holds the handle for the static field "&lt;&gt;9__6_0", read and written by the __9__6_0
		/// property.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___9__6_0;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Holds the handle for a method of this class that takes a RawItemData and an int and
		/// returns their ValueTuple. No wrapper method shown here calls it.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__UpdateItemShortcut_b__6_0_Internal_ValueTuple_2_RawItemData_Int32_RawItemData_Int32_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(1864)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe __c() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr))
		{ 
			nint ex; 
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out ex); 
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex); 
		}

		static __c()
		{
			global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ItemManagementInstaller>.NativeClassPtr, "<>c");
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__6_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__6_0");
			NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, 100663330);
			NativeMethodInfoPtr__UpdateItemShortcut_b__6_0_Internal_ValueTuple_2_RawItemData_Int32_RawItemData_Int32_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, 100663331);
}

		public __c(System.IntPtr pointer) : base(pointer)
		{ 
		}

		/// <summary>
		/// Static field of this nested class's own type; the getter returns null when the field is
		/// unset.
		/// </summary>
		public unsafe static global::ST.Items.Installer.ItemManagementInstaller.__c __9
		{
			get
			{
				nint valuePtr;
				// Static fields have no owning object, so the value is copied out through
				// il2cpp_field_static_get_value into a local before the zero check.
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, (void*)&valuePtr);
				return valuePtr == 0 ? null : new global::ST.Items.Installer.ItemManagementInstaller.__c(valuePtr);
			}
			set
			{
				// Hands the value's object pointer to il2cpp_field_static_set_value; a null value
				// gives a zero pointer.
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Cached function from a RawItemData and an int to a tuple of both. Its result type is the
		/// tuple type that _UpdateItemShortcut_b__1 accepts.
		/// </summary>
		public unsafe static global::Il2CppSystem.Func<global::ST.Items.Database.RawItemData, int, global::Il2CppSystem.ValueTuple<global::ST.Items.Database.RawItemData, int>> __9__6_0
		{
			get
			{
				nint valuePtr;
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__6_0, (void*)&valuePtr);
				// A zero field value maps to null. Otherwise the pointer is wrapped as an
				// Il2CppSystem Func of the matching type.
				return valuePtr == 0 ? null : new global::Il2CppSystem.Func<global::ST.Items.Database.RawItemData, int, global::Il2CppSystem.ValueTuple<global::ST.Items.Database.RawItemData, int>>(valuePtr);
			}
			set
			{
				// Writes the delegate's object pointer into the static field. Assigning null gives
				// zero, which the getter then reads back as null.
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__6_0, (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
#pragma warning restore CS1591
}
