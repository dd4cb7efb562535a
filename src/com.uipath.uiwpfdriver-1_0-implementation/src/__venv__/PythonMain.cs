using IronPython.Runtime.Operations;
using System;
using System.IO;
using System.Reflection;

// Portable generated python main module
public class PythonMain {
  /// <summary>
  /// The value IronPython returns becomes the process exit code.
  /// </summary>
  public static int Main() {
    // Set the current directory to the location of this assembly (this entry assembly)
    // By default, the current directory is C:\Windows\System32, which depending on permissions
    // and library versions is not usually writable.
    string prevDirectory = Environment.CurrentDirectory;
    // Path.GetFullPath below resolves against the current directory, so this makes the DLL path
    // point beside the entry assembly instead of the launch directory.
    Environment.CurrentDirectory = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;

    // Use an absolute path to the original DLL so this can be packed into a single file (that is extracted at runtime)
    string dllPath = Path.GetFullPath(@"uiwpfdriver.dll");

    // Restore current directory
    Environment.CurrentDirectory = prevDirectory;

    // Have IronPython load and launch our Python program
    return PythonOps.InitializeModuleEx(Assembly.LoadFile(dllPath), "__main__", null, false);
  }
}
