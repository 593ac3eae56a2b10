/*
 * Wraps a native IL2CPP Zenject MonoInstaller so managed code can call its InstallBindings, Reset
 * and constructor, and read or write its rawItemData, count and guid fields. The static
 * constructor resolves the native class, runs its class initialiser and caches field and method
 * handles. Every other member relies on those handles, so that setup has to finish before any
 * call. Methods forward to the native code through il2cpp_runtime_invoke and rethrow any native
 * exception as a managed one. Properties reach a field by adding its runtime offset to the
 * object's native address.
 */
using ST.Items.Database;
using System;
using Il2CppInterop.Runtime;
using Zenject;

namespace ST.Items.Installer
{
	public class KeyPickUpItemInstaller : MonoInstaller
	{
		/// <summary>
		/// The method is looked up through the object's runtime class rather than called through
		/// the cached handle directly, so an override in a native subclass is the one that runs.
		/// </summary>
		public unsafe override void InstallBindings()
		{
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, KeyPickUpItemInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), base.Pointer, null, out IntPtr ex);
			Il2CppException.RaiseExceptionIfNecessary(ex);
		}

		public unsafe void Reset()
		{
			// Invoked directly through the cached handle, with no virtual lookup and no arguments.
			IL2CPP.il2cpp_runtime_invoke(KeyPickUpItemInstaller.NativeMethodInfoPtr_Reset_Private_Void_0, base.Pointer, null, out IntPtr ex);
			Il2CppException.RaiseExceptionIfNecessary(ex);
		}

		/// <summary>
		/// Allocates a fresh native object first, then runs its native constructor on it; the
		/// IntPtr constructor below only passes a pointer to the base and runs no native
		/// constructor itself.
		/// </summary>
		public unsafe KeyPickUpItemInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr))
		{
			IL2CPP.il2cpp_runtime_invoke(KeyPickUpItemInstaller.NativeMethodInfoPtr__ctor_Public_Void_0, base.Pointer, null, out IntPtr ex);
			Il2CppException.RaiseExceptionIfNecessary(ex);
		}

		static KeyPickUpItemInstaller()
		{
			Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "ST.Items.Installer", "KeyPickUpItemInstaller");
			// The class is initialised before its field and method handles are looked up.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr);
			KeyPickUpItemInstaller.NativeFieldInfoPtr_rawItemData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr, "rawItemData");
			KeyPickUpItemInstaller.NativeFieldInfoPtr_count = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr, "count");
			KeyPickUpItemInstaller.NativeFieldInfoPtr_guid = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr, "guid");
			// Methods are resolved by metadata token rather than by name, so these numbers have to
			// match the loaded assembly.
			KeyPickUpItemInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr, 100663340);
			KeyPickUpItemInstaller.NativeMethodInfoPtr_Reset_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr, 100663341);
			KeyPickUpItemInstaller.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyPickUpItemInstaller>.NativeClassPtr, 100663342);
		}

		public KeyPickUpItemInstaller(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe RawItemData rawItemData
		{
			get
			{
				// A zero pointer means the native field holds null, and null is returned instead
				// of a wrapper around address zero.
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(KeyPickUpItemInstaller.NativeFieldInfoPtr_rawItemData));
				RawItemData result;
				if (value == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new RawItemData(value);
				}
				return result;
			}
			set
			{
				IntPtr instancePtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Reference fields are stored through the GC write barrier so the native collector
				// registers the new reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(instancePtr, (IntPtr)((byte*)instancePtr + (ulong)IL2CPP.il2cpp_field_get_offset(KeyPickUpItemInstaller.NativeFieldInfoPtr_rawItemData)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe int count
		{
			get
			{
				// A value-type field is read and written in place as four bytes, with no barrier,
				// since it holds no reference.
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(KeyPickUpItemInstaller.NativeFieldInfoPtr_count));
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(KeyPickUpItemInstaller.NativeFieldInfoPtr_count)) = value;
			}
		}

		public unsafe string guid
		{
			get
			{
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(KeyPickUpItemInstaller.NativeFieldInfoPtr_guid));
				// Each read converts the native string into a new managed string.
				return IL2CPP.Il2CppStringToManaged(value);
			}
			set
			{
				IntPtr instancePtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The managed string is converted to a native string before it is stored through
				// the write barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(instancePtr, (IntPtr)((byte*)instancePtr + (ulong)IL2CPP.il2cpp_field_get_offset(KeyPickUpItemInstaller.NativeFieldInfoPtr_guid)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr_rawItemData;

		private static readonly IntPtr NativeFieldInfoPtr_count;

		private static readonly IntPtr NativeFieldInfoPtr_guid;

		private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Reset_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
