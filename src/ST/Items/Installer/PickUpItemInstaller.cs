/*
 * Wraps a native IL2CPP Zenject MonoInstaller that holds a list of PickUpItem entries, a scene
 * item id string and an isKeyItem flag, and exposes its InstallBindings and constructor to managed
 * code. Its static constructor resolves the native class, initialises it and caches field and
 * method handles, which the other members need. The nested __c type wraps a native helper class.
 * It forwards one method that maps a PickUpItem to a PickUpItemInputData.FallingItem struct, and
 * it exposes two static fields: one holds a __c instance and one holds a Func of that same shape.
 * Properties reach native fields by object address plus runtime field offset, and reference stores
 * go through the GC write barrier.
 */
using ST.Items.ApplicationBusinessRules.Interactor;
using ST.Items.FrameworksAndDrivers.Database;
using System;
using Zenject;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;

namespace ST.Items.Installer
{
	public class PickUpItemInstaller : MonoInstaller
	{
		public unsafe override void InstallBindings()
		{
			// Dispatch is resolved against the object's runtime class, so a native override of
			// InstallBindings runs instead of this class's own entry.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, PickUpItemInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), base.Pointer, null, out IntPtr ex);
			Il2CppException.RaiseExceptionIfNecessary(ex);
		}

		public unsafe PickUpItemInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr))
		{
			// Runs the native constructor on the object that il2cpp_object_new has just allocated.
			IL2CPP.il2cpp_runtime_invoke(PickUpItemInstaller.NativeMethodInfoPtr__ctor_Public_Void_0, base.Pointer, null, out IntPtr ex);
			Il2CppException.RaiseExceptionIfNecessary(ex);
		}

		static PickUpItemInstaller()
		{
			Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "ST.Items.Installer", "PickUpItemInstaller");
			// The class is initialised before its field and method handles are read, so its static
			// state exists by the time any property or method uses them.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr);
			PickUpItemInstaller.NativeFieldInfoPtr__items = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr, "_items");
			PickUpItemInstaller.NativeFieldInfoPtr__sceneItemId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr, "_sceneItemId");
			PickUpItemInstaller.NativeFieldInfoPtr_isKeyItem = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr, "isKeyItem");
			PickUpItemInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr, 100663343);
			PickUpItemInstaller.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr, 100663344);
		}

		public PickUpItemInstaller(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe Il2CppSystem.Collections.Generic.List<PickUpItem> _items
		{
			get
			{
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(PickUpItemInstaller.NativeFieldInfoPtr__items));
				Il2CppSystem.Collections.Generic.List<PickUpItem> result;
				// A zero pointer means no list is assigned, and null is returned rather than a
				// wrapper.
				if (value == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppSystem.Collections.Generic.List<PickUpItem>(value);
				}
				return result;
			}
			set
			{
				IntPtr instancePtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The list's native pointer is stored through the GC write barrier so the
				// collector tracks the new reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(instancePtr, (IntPtr)((byte*)instancePtr + (ulong)IL2CPP.il2cpp_field_get_offset(PickUpItemInstaller.NativeFieldInfoPtr__items)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe string _sceneItemId
		{
			get
			{
				IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(PickUpItemInstaller.NativeFieldInfoPtr__sceneItemId));
				// Converted to a new managed string on every read.
				return IL2CPP.Il2CppStringToManaged(value);
			}
			set
			{
				IntPtr instancePtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Converted to a native string, then stored through the GC write barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(instancePtr, (IntPtr)((byte*)instancePtr + (ulong)IL2CPP.il2cpp_field_get_offset(PickUpItemInstaller.NativeFieldInfoPtr__sceneItemId)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe bool isKeyItem
		{
			get
			{
				// The native bool takes one byte: any nonzero byte reads as true, and writes store
				// exactly 1 or 0.
				return *(sbyte*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(PickUpItemInstaller.NativeFieldInfoPtr_isKeyItem)) != 0;
			}
			set
			{
				*(sbyte*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(PickUpItemInstaller.NativeFieldInfoPtr_isKeyItem)) = (sbyte)(value ? 1 : 0);
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr__items;

		private static readonly IntPtr NativeFieldInfoPtr__sceneItemId;

		private static readonly IntPtr NativeFieldInfoPtr_isKeyItem;

		private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		[Serializable]
		[ObfuscatedName("ST.Items.Installer.PickUpItemInstaller/<>c")]
		public sealed class __c : Il2CppSystem.Object
		{
			public unsafe __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PickUpItemInstaller.__c>.NativeClassPtr))
			{
				IL2CPP.il2cpp_runtime_invoke(PickUpItemInstaller.__c.NativeMethodInfoPtr__ctor_Public_Void_0, base.Pointer, null, out IntPtr ex);
				Il2CppException.RaiseExceptionIfNecessary(ex);
			}

			public unsafe PickUpItemInputData.FallingItem _InstallBindings_b__3_0(PickUpItem i)
			{
				// The single argument is passed as a one-element array of native object pointers,
				// the form il2cpp_runtime_invoke takes for arguments.
				IntPtr* ptr = stackalloc IntPtr[1];
				*ptr = IL2CPP.Il2CppObjectBaseToPtr(i);
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(PickUpItemInstaller.__c.NativeMethodInfoPtr__InstallBindings_b__3_0_Internal_FallingItem_PickUpItem_0, base.Pointer, (void**)ptr, out IntPtr ex);
				Il2CppException.RaiseExceptionIfNecessary(ex);
				// The native call returns the struct boxed, and it is unboxed and copied out by
				// value. Any exception is raised on the line before, so a failed call never
				// reaches the unbox.
				return *(PickUpItemInputData.FallingItem*)IL2CPP.il2cpp_object_unbox(result);
			}

			static __c()
			{
				// The helper is found as a nested type of the outer class, so this lookup depends
				// on the outer class pointer already being resolved.
				Il2CppClassPointerStore<PickUpItemInstaller.__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PickUpItemInstaller>.NativeClassPtr, "<>c");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PickUpItemInstaller.__c>.NativeClassPtr);
				PickUpItemInstaller.__c.NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickUpItemInstaller.__c>.NativeClassPtr, "<>9");
				PickUpItemInstaller.__c.NativeFieldInfoPtr___9__3_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickUpItemInstaller.__c>.NativeClassPtr, "<>9__3_0");
				PickUpItemInstaller.__c.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PickUpItemInstaller.__c>.NativeClassPtr, 100663346);
				// Method handles are taken by token, so they have to match the loaded assembly.
				PickUpItemInstaller.__c.NativeMethodInfoPtr__InstallBindings_b__3_0_Internal_FallingItem_PickUpItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PickUpItemInstaller.__c>.NativeClassPtr, 100663347);
			}

			public __c(IntPtr pointer) : base(pointer)
			{
			}

			public unsafe static PickUpItemInstaller.__c __9
			{
				get
				{
					IntPtr value;
					// A static field has no instance address, so its value is fetched into a local
					// through il2cpp_field_static_get_value, and zero maps to null.
					IL2CPP.il2cpp_field_static_get_value(PickUpItemInstaller.__c.NativeFieldInfoPtr___9, &value);
					PickUpItemInstaller.__c result;
					if (value == IntPtr.Zero)
					{
						result = null;
					}
					else
					{
						result = new PickUpItemInstaller.__c(value);
					}
					return result;
				}
				set
				{
					// The wrapper's native pointer becomes the static field's new value.
					IL2CPP.il2cpp_field_static_set_value(PickUpItemInstaller.__c.NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			public unsafe static Il2CppSystem.Func<PickUpItem, PickUpItemInputData.FallingItem> __9__3_0
			{
				get
				{
					IntPtr value;
					// Read the same way as the instance field above: the pointer is fetched into a
					// local, and zero becomes null instead of a Func wrapper.
					IL2CPP.il2cpp_field_static_get_value(PickUpItemInstaller.__c.NativeFieldInfoPtr___9__3_0, &value);
					Il2CppSystem.Func<PickUpItem, PickUpItemInputData.FallingItem> result;
					if (value == IntPtr.Zero)
					{
						result = null;
					}
					else
					{
						result = new Il2CppSystem.Func<PickUpItem, PickUpItemInputData.FallingItem>(value);
					}
					return result;
				}
				set
				{
					// The Func's native pointer is written straight into the static field.
					IL2CPP.il2cpp_field_static_set_value(PickUpItemInstaller.__c.NativeFieldInfoPtr___9__3_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			private static readonly IntPtr NativeFieldInfoPtr___9;

			private static readonly IntPtr NativeFieldInfoPtr___9__3_0;

			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

			private static readonly IntPtr NativeMethodInfoPtr__InstallBindings_b__3_0_Internal_FallingItem_PickUpItem_0;
		}
	}
}
