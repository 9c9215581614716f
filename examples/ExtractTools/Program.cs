using System;
using System.IO;
using SF3TranslationPatch.Properties;

// Writes the embedded tools cygwin1.dll and mkisofs.exe into the folder named on the command line.
if (args.Length != 1) {
    Console.Error.WriteLine("usage: ExtractTools FOLDER");
    return 1;
}
Directory.CreateDirectory(args[0]);
File.WriteAllBytes(Path.Combine(args[0], "cygwin1.dll"), Resources.cygwin1);
File.WriteAllBytes(Path.Combine(args[0], "mkisofs.exe"), Resources.mkisofs);
Console.WriteLine("wrote cygwin1.dll and mkisofs.exe to " + args[0]);
return 0;
