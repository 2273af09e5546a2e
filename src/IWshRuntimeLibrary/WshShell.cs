using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary {
	/// <summary>
	/// The Windows Script Host shell object (WScript.Shell); new WshShell() creates the registered
	/// COM class named by CoClass.
	/// </summary>
	[Guid("41904400-BE18-11D3-A28B-00104BD35090"), CoClass(typeof(WshShellClass)), ComImport]
	public interface WshShell : IWshShell3 {
	}

	/// <summary>
	/// Called through IDispatch, so only the DispIds of the members used need to be declared.
	/// </summary>
	[Guid("41904400-BE18-11D3-A28B-00104BD35090"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeIdentifier]
	public interface IWshShell3 {
		/// <summary>
		/// Returns an IWshShortcut for a .lnk path; nothing is written until its Save.
		/// </summary>
		[DispId(1002), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateShortcut([In, MarshalAs(UnmanagedType.BStr)] string PathLink);
	}

	[Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class WshShellClass {
	}
}
