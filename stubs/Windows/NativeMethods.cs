// Stand-in for the Windows shell's SHGetFileInfo (shell32.dll) as the package creator declares it in its NativeMethods
// class: the file's type name, taken from its extension the way Windows' file type registrations name it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace PrileRex.Management.PkgCreator;

public static class NativeMethods
{
    private const uint SHGFI_TYPENAME = 0x400;
    private const uint SHGFI_USEFILEATTRIBUTES = 0x10;
    private const uint FILE_ATTRIBUTE_DIRECTORY = 0x10;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SHFILEINFO
    {
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    // The names Windows gives the registered file types (en-US).
    private static readonly Dictionary<string, string> TypeNames = new(StringComparer.OrdinalIgnoreCase)
    {
        [".exe"] = "Application",
        [".msi"] = "Windows Installer Package",
        [".msp"] = "Windows Installer Patch",
        [".msu"] = "Microsoft Update Standalone Package",
        [".dll"] = "Application extension",
        [".sys"] = "System file",
        [".ocx"] = "ActiveX control",
        [".cpl"] = "Control panel item",
        [".txt"] = "Text Document",
        [".log"] = "Text Document",
        [".ini"] = "Configuration settings",
        [".inf"] = "Setup Information",
        [".reg"] = "Registration Entries",
        [".bat"] = "Windows Batch File",
        [".cmd"] = "Windows Command Script",
        [".ps1"] = "Windows PowerShell Script",
        [".vbs"] = "VBScript Script File",
        [".js"] = "JavaScript File",
        [".xml"] = "XML Document",
        [".config"] = "XML Configuration File",
        [".zip"] = "Compressed (zipped) Folder",
        [".cab"] = "Cabinet File",
        [".lnk"] = "Shortcut",
        [".url"] = "Internet Shortcut",
        [".ico"] = "Icon",
        [".ttf"] = "TrueType font file",
        [".cer"] = "Security Certificate",
        [".pfx"] = "Personal Information Exchange",
        [".cat"] = "Security Catalog",
        [".vhdx"] = "Hard Disk Image File",
        [".iso"] = "Disc Image File",
    };

    /// <summary>
    /// Fills <paramref name="psfi"/> for the file <paramref name="pszPath"/>. With SHGFI_USEFILEATTRIBUTES the file is
    /// not looked at (the path and <paramref name="dwFileAttributes"/> decide); without it the file must exist.
    /// Returns non-zero on success, zero on failure, as the shell does.
    /// </summary>
    public static IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags)
    {
        bool isFolder;
        if ((uFlags & SHGFI_USEFILEATTRIBUTES) != 0)
            isFolder = (dwFileAttributes & FILE_ATTRIBUTE_DIRECTORY) != 0;
        else if (Directory.Exists(pszPath))
            isFolder = true;
        else if (File.Exists(pszPath))
            isFolder = false;
        else
            return IntPtr.Zero;

        if ((uFlags & SHGFI_TYPENAME) != 0)
            psfi.szTypeName = isFolder ? "File folder" : TypeName(Path.GetExtension(pszPath));
        return new IntPtr(1);
    }

    private static string TypeName(string extension)
    {
        if (string.IsNullOrEmpty(extension) || extension == ".")
            return "File";
        return TypeNames.TryGetValue(extension, out var name) ? name : extension.Substring(1).ToUpperInvariant() + " File";
    }
}
