/*
 * Wraps a native IL2CPP installer object so managed code can read and write its three object
 * fields and call its methods. The static constructor resolves the native class, its field
 * descriptors and its method handles once, and every accessor and method depends on those
 * pointers. Field accessors work on native memory at Pointer plus each field's offset. Methods go
 * through il2cpp_runtime_invoke and rethrow native exceptions as managed ones.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Zenject;

namespace MELRERO.Items.Installer;

public class SubscribeItemShortcutInstaller : MonoInstaller
{
	/// <summary>
	/// Binds this wrapper to an existing native object at pointer, and no native constructor runs
	/// here.
	/// </summary>
	public SubscribeItemShortcutInstaller(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe UnityEngine.GameObject uiPrefab
	{
		get
		{
			// The field lives at Pointer plus the runtime-reported offset for uiPrefab, and
			// dereferencing that slot yields the stored native object pointer.
			IntPtr fieldPtr = (IntPtr)((byte*)Pointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_uiPrefab));
			IntPtr objectPtr = *(IntPtr*)fieldPtr;
			UnityEngine.GameObject result;
			// A zero slot means the native field is unset, so null is returned instead of a
			// wrapper around a null pointer.
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new UnityEngine.GameObject(objectPtr);
			}
			return result;
		}
		// The store goes through the runtime's GC write barrier rather than a raw pointer write,
		// so the collector tracks the new reference.
		set { IntPtr pointer = Pointer; IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_uiPrefab)), IL2CPP.Il2CppObjectBaseToPtr(value)); }
	}

	public unsafe UnityEngine.Transform root
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)Pointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_root));
			IntPtr objectPtr = *(IntPtr*)fieldPtr;
			UnityEngine.Transform result;
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new UnityEngine.Transform(objectPtr);
			}
			return result;
		}
		set { IntPtr pointer = Pointer; IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_root)), IL2CPP.Il2CppObjectBaseToPtr(value)); }
	}

	public unsafe MELRERO.Items.View.ItemDescriptionView itemDescriptionView
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)Pointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_itemDescriptionView));
			IntPtr objectPtr = *(IntPtr*)fieldPtr;
			MELRERO.Items.View.ItemDescriptionView result;
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// Each read builds a new wrapper around the same native object, so two reads are
				// not the same managed instance.
				result = new MELRERO.Items.View.ItemDescriptionView(objectPtr);
			}
			return result;
		}
		set { IntPtr pointer = Pointer; IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_itemDescriptionView)), IL2CPP.Il2CppObjectBaseToPtr(value)); }
	}

	static SubscribeItemShortcutInstaller()
	{
		// The class pointer must be resolved first because every field and method lookup below is
		// made against it.
		Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "MELRERO.Items.Installer", "SubscribeItemShortcutInstaller");
		// Runs the native class's static initialization before any field or method handle is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr);
		NativeFieldInfoPtr_uiPrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr, "uiPrefab");
		NativeFieldInfoPtr_root = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr, "root");
		NativeFieldInfoPtr_itemDescriptionView = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr, "itemDescriptionView");
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr, 100663348);
		NativeMethodInfoPtr_InstallDisplayItemDescriptionController_Public_Void_DiContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr, 100663349);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr, 100663350);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890185, XrefRangeEnd = 890242, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InstallBindings()
	{
		// Resolving the virtual method on the instance dispatches to the native object's own
		// override, if its runtime type has one.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Pointer, NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), Pointer, null, out IntPtr ex);
		// A non-zero exception pointer from the native call is turned into a managed exception
		// here.
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890242, XrefRangeEnd = 890267, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void InstallDisplayItemDescriptionController(DiContainer diContainer)
	{
		// The single argument is passed as a one-slot, stack-allocated array of native object
		// pointers.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(diContainer);
		// Invoked directly by handle, without the virtual lookup InstallBindings uses.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InstallDisplayItemDescriptionController_Public_Void_DiContainer_0, Pointer, (void**)args, out IntPtr ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	[CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(12)]
	public unsafe SubscribeItemShortcutInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SubscribeItemShortcutInstaller>.NativeClassPtr))
	{
		// The chained constructor allocates the native object with il2cpp_object_new, and this
		// call then runs the native parameterless constructor on it.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Pointer, null, out IntPtr ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	/// <summary>
	/// Set by the static constructor and used to look up this field's offset on every get and set.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_uiPrefab;

	private static readonly IntPtr NativeFieldInfoPtr_root;

	private static readonly IntPtr NativeFieldInfoPtr_itemDescriptionView;

	private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_InstallDisplayItemDescriptionController_Public_Void_DiContainer_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
