/*
 * Loads a native helper library before the rest of the application runs, and looks up strings
 * through it. ImportRuntime can first copy the library out of the tail of this assembly's own file
 * onto disk. LoadRuntimes then finds this module's base address, asks the native CheckRuntime
 * whether it can proceed and, on a zero result, calls MainDLL with the library handle and that
 * base. Every native call picks its 32-bit or 64-bit import by IntPtr.Size. The base is kept in
 * AppImageBase for GetString, so GetString depends on LoadRuntimes having found a base first.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

public class InfaceGartavo
{
	/// <summary>
	/// LoadRuntimes assigns only X86 and IA64: a 4-byte pointer gives X86, and any other size gives
	/// IA64, which selects the 64-bit imports.
	/// </summary>
	public enum MachineClass
	{
		UNKNOW,
		X86,
		AMD64,
		IA64
	}

	/// <summary>
	/// LoadRuntimes sets this before any lookup, so a throw after that point leaves it true and
	/// later Startup calls do nothing. After a zero CheckRuntime it takes MainDLL's result, so a
	/// false return lets the next Startup try again.
	/// </summary>
	private static bool started = false;

	/// <summary>
	/// Module base found by LoadRuntimes. It stays IntPtr.Zero until then and is the image pointer
	/// GetString passes to the native string call.
	/// </summary>
	private static IntPtr AppImageBase = IntPtr.Zero;

	/// <summary>
	/// Byte count of the library stored at the very end of the assembly file. Zero makes
	/// ImportRuntime return true without touching any file.
	/// </summary>
	private static int ImportRuntimeSize = 0;

	/// <summary>
	/// Changes the current process environment only, and only on the temp-folder path of
	/// ImportRuntime.
	/// </summary>
	[DllImport("KERNEL32.DLL", EntryPoint = "SetEnvironmentVariableA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	private static extern bool SetEnvironmentVariable(string name, string value);

	/// <summary>
	/// The four imports from the 32-bit library serve processes with 4-byte pointers, and the
	/// matching imports below serve the rest.
	/// </summary>
	[DllImport("Taurum.dll", EntryPoint = "CheckRuntime", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
	private static extern int CheckRuntime(IntPtr moduleBase);

	[DllImport("Taurum.dll", EntryPoint = "MainDLL", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	private static extern bool MainDLL(IntPtr runtimeHandle, IntPtr moduleBase);

	[DllImport("Taurum.dll", EntryPoint = "GetModuleBase", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	private static extern IntPtr GetModuleBase(string moduleName);

	[DllImport("Taurum.dll", EntryPoint = "EncryptString", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	private static extern IntPtr EncryptString(IntPtr imageBase, int id);

	[DllImport("Taurum64.dll", EntryPoint = "CheckRuntime", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
	private static extern int CheckRuntime64(IntPtr moduleBase);

	[DllImport("Taurum64.dll", EntryPoint = "MainDLL", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	private static extern bool MainDLL64(IntPtr runtimeHandle, IntPtr moduleBase);

	[DllImport("Taurum64.dll", EntryPoint = "GetModuleBase", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	private static extern IntPtr GetModuleBase64(string moduleName);

	[DllImport("Taurum64.dll", EntryPoint = "EncryptString", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	private static extern IntPtr EncryptString64(IntPtr imageBase, int id);

	/// <summary>
	/// LoadRuntimes treats a zero result from this lookup as not found.
	/// </summary>
	[DllImport("KERNEL32.DLL", EntryPoint = "GetModuleHandleA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	private static extern IntPtr GetModuleHandle(string moduleName);

	/// <summary>
	/// ASCII decoding, so any byte above 127 becomes '?'.
	/// </summary>
	private static string ByteToString(byte[] bytes)
	{
		return Encoding.ASCII.GetString(bytes);
	}

	/// <summary>
	/// Decodes count bytes starting at index, so callers can cut single pieces out of one shared
	/// byte table.
	/// </summary>
	private static string ByteToString(byte[] bytes, int index, int count)
	{
		return Encoding.ASCII.GetString(bytes, index, count);
	}

	/// <summary>
	/// This name is used both as the file name to write and, in a 32-bit process, as the module
	/// name passed to GetModuleHandle, so the two must stay the same.
	/// </summary>
	private static string GetRuntimeName()
	{
		byte[] bytes = new byte[10] { 84, 97, 117, 114, 117, 109, 46, 100, 108, 108 };
		return ByteToString(bytes);
	}

	/// <summary>
	/// Entry point called from the static constructor of every form class in this program, so it
	/// runs when the first of them is touched. The finally runs LicenseHelper even when import or
	/// loading throws. The exception still propagates, and inside a static constructor it reaches
	/// callers as a TypeInitializationException.
	/// </summary>
	public static void Startup()
	{
		if (!started)
		{
			try
			{
				// Extraction runs first because the native imports below bind to the library by
				// file name on first call. The bool result of ImportRuntime is ignored.
				ImportRuntime(AppDomain.CurrentDomain.BaseDirectory);
				LoadRuntimes();
			}
			finally
			{
				LicenseHelper();
			}
		}
	}

	private static void LicenseHelper()
	{
	}

	/// <summary>
	/// Copies the last ImportRuntimeSize bytes of this assembly's file into directory under
	/// GetRuntimeName. If that throws, it writes the same bytes into the user temp folder and
	/// appends that folder to an environment variable. It returns true when the file already exists
	/// or the writes finish, and false when the fallback itself throws.
	/// </summary>
	private static bool ImportRuntime(string directory)
	{
		if (ImportRuntimeSize == 0)
		{
			return true;
		}
		// Piece table used below: index 3 is the one-character suffix every directory must end
		// with. Indexes 4 to 7 name the environment variable. Index 1 joins the old value to the
		// new one. The index-0 character is replaced in the appended path.
		byte[] array = new byte[12] { 47, 58, 59, 92, 112, 97, 116, 104, 0, 0, 0, 0 };
		try
		{
			string text = GetRuntimeName();
			string location = Assembly.GetExecutingAssembly().Location;
			// The suffix is added only when the directory lacks it, so both forms give the same
			// path. An empty string makes Substring throw, which the outer catch turns into false.
			string path = ((directory.Substring(directory.Length - 1, 1) == ByteToString(array, 3, 1)) ? directory : (directory + ByteToString(array, 3, 1)));
			// An existing file is reused as is, with no size or content check.
			if (File.Exists(path + text))
			{
				return true;
			}
			try
			{
				// The buffer has one spare byte. Only ImportRuntimeSize bytes are read and
				// written.
				byte[] array2 = new byte[ImportRuntimeSize + 1];
				FileStream fileStream = new FileStream(location, FileMode.Open, FileAccess.Read, FileShare.Read);
				// The read starts at file length minus ImportRuntimeSize: for example, a
				// 500000-byte assembly with a size of 120000 is read from offset 380000.
				int num = (int)fileStream.Length - ImportRuntimeSize;
				fileStream.Position = num;
				fileStream.Read(array2, 0, ImportRuntimeSize);
				fileStream.Close();
				// FileMode.Create truncates any earlier file of the same name before writing.
				FileStream fileStream2 = new FileStream(path + text, FileMode.Create, FileAccess.Write, FileShare.Write);
				fileStream2.Position = 0L;
				fileStream2.Write(array2, 0, ImportRuntimeSize);
				fileStream2.Close();
			}
			catch
			{
				// Any exception in the block above lands here, and the copy goes to the temp
				// folder instead.
				string tempPath = Path.GetTempPath();
				path = ((tempPath.Substring(tempPath.Length - 1, 1) == ByteToString(array, 3, 1)) ? tempPath : (tempPath + ByteToString(array, 3, 1)));
				// If the variable is unset this returns null and IndexOf throws, which the outer
				// catch turns into false.
				string text2 = Environment.GetEnvironmentVariable(ByteToString(array, 4, 4));
				// The folder is appended only when the current value does not already contain it,
				// so repeated runs do not keep growing the value.
				if (text2.IndexOf(path) == -1)
				{
					// The new value is the old value, then the index-1 character, then the temp
					// path with each index-0 character replaced by the index-3 one.
					SetEnvironmentVariable(ByteToString(array, 4, 4), text2 + ByteToString(array, 1, 1) + path.Replace(ByteToString(array, 0, 1), ByteToString(array, 3, 1)));
				}
				// Same tail copy as above, skipped when the temp copy already exists.
				if (!File.Exists(path + text))
				{
					byte[] array3 = new byte[ImportRuntimeSize + 1];
					FileStream fileStream3 = new FileStream(location, FileMode.Open, FileAccess.Read, FileShare.Read);
					int num2 = (int)fileStream3.Length - ImportRuntimeSize;
					fileStream3.Position = num2;
					fileStream3.Read(array3, 0, ImportRuntimeSize);
					fileStream3.Close();
					FileStream fileStream4 = new FileStream(path + text, FileMode.Create, FileAccess.Write, FileShare.Write);
					fileStream4.Position = 0L;
					fileStream4.Write(array3, 0, ImportRuntimeSize);
					fileStream4.Close();
				}
			}
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Passes AppImageBase and id to the native call and copies the returned ANSI pointer into a
	/// managed string; a null pointer gives null. The uint is cast to int, so 4294967295 arrives as
	/// -1. AppImageBase is only set once LoadRuntimes finds a module base.
	/// </summary>
	public static string GetString(uint id)
	{
		string result = "";
		if (IntPtr.Size == 4)
		{
			result = Marshal.PtrToStringAnsi(EncryptString(AppImageBase, (int)id));
		}
		else
		{
			result = Marshal.PtrToStringAnsi(EncryptString64(AppImageBase, (int)id));
		}
		return result;
	}

	/// <summary>
	/// Finds this module's base, runs the native CheckRuntime on it and, on success, passes the
	/// library handle and base to MainDLL. A non-zero check result becomes an exception whose
	/// message depends on the code.
	/// </summary>
	private static void LoadRuntimes()
	{
		IntPtr moduleBase = IntPtr.Zero;
		if (started)
		{
			return;
		}
		started = true;
		MachineClass machineClass = ((IntPtr.Size == 4) ? MachineClass.X86 : MachineClass.IA64);
		string text = Assembly.GetExecutingAssembly().Location;
		// Location is empty for an assembly loaded from bytes, so a fixed module name stands in.
		if (text == "")
		{
			text = "Gartavo.KQ.dll";
		}
		// A zero handle here falls through to the native GetModuleBase for the fixed module name.
		moduleBase = GetModuleHandle(text);
		if (moduleBase == IntPtr.Zero)
		{
			if (machineClass == MachineClass.X86)
			{
				moduleBase = GetModuleBase("Gartavo.KQ.dll");
			}
			else
			{
				moduleBase = GetModuleBase64("Gartavo.KQ.dll");
			}
		}
		// No base means the native calls cannot proceed, so this throws. Since started is already
		// true, later Startup calls will not retry.
		if (moduleBase == IntPtr.Zero)
		{
			throw new Exception("Not find manager image of memory, Program exception !");
		}
		AppImageBase = moduleBase;
		string runtimeName = GetRuntimeName();
		int resulut = 5;
		if (machineClass == MachineClass.X86)
		{
			resulut = CheckRuntime(moduleBase);
		}
		else
		{
			resulut = CheckRuntime64(moduleBase);
		}
		// Zero is the only success code.
		if (resulut == 0)
		{
			// In 32-bit the handle is looked up by GetRuntimeName, so that name must match the
			// loaded library. The 64-bit name is written out here.
			IntPtr moduleHandle = GetModuleHandle((machineClass == MachineClass.X86) ? runtimeName : "Taurum64.dll");
			if (machineClass == MachineClass.X86)
			{
				// MainDLL's result becomes started, so a false return allows a retry on the next
				// Startup.
				started = MainDLL(moduleHandle, moduleBase);
			}
			else
			{
				started = MainDLL64(moduleHandle, moduleBase);
			}
			return;
		}
		// Codes 1 to 5 have fixed messages. Any other non-zero code keeps this default.
		string text2 = "UNKWON ERROR";
		switch (resulut)
		{
		case 1:
			text2 = "Not find Framework Runtime, Please check you Framework!\n\r";
			break;
		case 2:
			text2 = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\r";
			break;
		case 3:
			text2 = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\rError Code : 0x0003\n\r";
			break;
		case 4:
			text2 = "Maker Decoder Error\n\r";
			break;
		case 5:
			text2 = "Imports Runtime DLL is Error\n\r";
			break;
		}
		throw new Exception(text2);
	}

	/// <summary>
	/// Resets all three fields when the type initializes, before any Startup call can read them.
	/// </summary>
	static InfaceGartavo()
	{
		started = false;
		AppImageBase = IntPtr.Zero;
		ImportRuntimeSize = 0;
	}
}
