using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary {
	/// <summary>
	/// COM shortcut interface from the Windows Script Host object model; the Guid and DispIds must
	/// match the registered type or calls bind to the wrong members. Only some members are
	/// declared, so calls go through IDispatch by DispId rather than by vtable slot.
	/// </summary>
	[Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), DefaultMember("FullName"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeIdentifier]
	public interface IWshShortcut {
		/// <summary>
		/// DispId 0 is the default member, so FullName is what a late-bound read of the shortcut
		/// returns.
		/// </summary>
		[DispId(0)]
		string FullName {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1000)]
		string Arguments {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1000)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1000)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Strings cross as BSTR in both directions; each DispId pairs one getter with its setter.
		/// </summary>
		[DispId(1001)]
		string Description {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1001)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1001)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1002)]
		string Hotkey {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1002)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1002)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1005)]
		string TargetPath {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1005)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1005)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Nothing is written to disk until Save is called, so set every property first.
		/// </summary>
		[DispId(2001), MethodImpl(MethodImplOptions.InternalCall)]
		void Save();	
	}
}
